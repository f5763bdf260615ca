/*
 * Builds, on first call, the view elements for part of a details header table: a Yes/No radio
 * group bound to the current team's Default node, the validation cell of row 9, and row 10 with a
 * label cell, a Yes/No radio group bound to AllControl, and an empty validation cell. Each
 * Initialize method creates its element only while its backing field is null, so repeated calls
 * change nothing. Container initializers create their collection first, then call each child's
 * initializer and add the resulting field, so calling the row 10 initializer builds its whole
 * subtree. A child reads its parent's field when it is created, so the parent must be initialized
 * first or ParentElement stays null. Both radio groups are disabled when the perspective is
 * DetailTeam, and clicking AllControl posts back to RefreshAccessTab.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Searching;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Models;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel>
    {
		#region Element initialization
		#region Element initialization of parent element page.BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam
        /// <summary>
        ///     Initializes and configures element "rdbgDefaultP2Gen" of type "MVCViewRadioButtonGroup".
        /// </summary>
        public virtual void InitializeDefaultP2GenElement()
        {
            // The null check makes the method idempotent; the element keeps the model state read
            // at first creation, including IsEnabled, even if the model changes later.
            if (_rdbgDefaultP2Gen == null)
            {
                // The one empty wrapper instance serves as both HelpText and Title.
                var currentTextDefinition = new StringValueWrapper("");

                // ValueNode is a lambda, so the Default node is read each time it is evaluated,
                // while IsEnabled is computed once here. It is false only when CurrentPerspective
                // equals DetailTeam, and Object.Equals also compares correctly when either side is
                // null.
                _rdbgDefaultP2Gen = new MVCViewRadioButtonGroup("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.rdbgDefaultP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgDefaultP2Gen",
                    Name = "rdbgDefaultP2Gen",
                    ValueNode = () => Model.CurrentTeam.Value.Default,
                    IsEnabled = !Object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam),
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow9TdCell2,
                    HelpText = currentTextDefinition,
                    Title = currentTextDefinition
                };
                // Unlike ValueNode, the Default node is read right away and passed along with the
                // "Yes" and "No" display texts and the resource keys for the true and false items.
                _rdbgDefaultP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgDefaultP2Gen, Model.CurrentTeam.Value.Default, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.rdbgDefaultP2GenTrueText", "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.rdbgDefaultP2GenFalseText");
                // The node identifier is set only when a current team exists, its Default node is
                // non-null and that node is enabled; otherwise any existing NodeId is left
                // unchanged.
                if (Model.CurrentTeam.HasValue && Model.CurrentTeam.Value.Default != null && Model.CurrentTeam.Value.Default.IsEnabled)
                {
                    // The identifier gets the same name as the element's Id and Name, linking the
                    // model node to the radio group.
                    var identifier = new MVCViewElementNodeIdentifier(Model.CurrentTeam.Value.Default);
                    identifier.Name = "rdbgDefaultP2Gen";
                    Model.CurrentTeam.Value.Default.NodeId = identifier;
                }

                #region Update editor options

                #endregion Update editor options

            }
        }
        /// <summary>
        ///     Initializes and configures element "fdsDetailsP2Gen.tblHeaderTable.trRow9.tdCell3" of type "MVCViewTableCell".
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow9Cell3Element()
        {
            // A validation cell with no child elements; only its CSS class and parent are set.
            if (_fdsDetailsP2GenTblHeaderTableTrRow9TdCell3 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow9TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow9_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow9
                };

                #region Update editor options

                #endregion Update editor options

            }
        }
        /// <summary>
        ///     Initializes and configures element "fdsDetailsP2Gen.tblHeaderTable.trRow10" of type "MVCViewTableRow".
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow10Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow10 == null)
            {
                // The header table field must already be set, because its value is copied into
                // ParentElement here.
                _fdsDetailsP2GenTblHeaderTableTrRow10 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow10",
                    ParentElement = _fdsDetailsP2GenTblHeaderTable,
                };

                #region Update editor options

                // Each cell's initializer runs before its Add, since Add reads the field and would
                // otherwise receive null; the add order gives the cells their order in the
                // collection: label, field, validation.
                _fdsDetailsP2GenTblHeaderTableTrRow10.Cells = new MVCViewTableCellCollection();
                InitializeDetailsP2GenHeaderTableRow10Cell1Element();
                _fdsDetailsP2GenTblHeaderTableTrRow10.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow10TdCell1);
                InitializeDetailsP2GenHeaderTableRow10Cell2Element();
                _fdsDetailsP2GenTblHeaderTableTrRow10.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow10TdCell2);
                InitializeDetailsP2GenHeaderTableRow10Cell3Element();
                _fdsDetailsP2GenTblHeaderTableTrRow10.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow10TdCell3);

                #endregion Update editor options

            }
        }
        /// <summary>
        ///     Initializes and configures element "fdsDetailsP2Gen.tblHeaderTable.trRow10.tdCell1" of type "MVCViewTableCell".
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow10Cell1Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow10TdCell1 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow10TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow10_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow10
                };
                // The child collection is created before the label initializer runs, so the Add
                // below has a collection to write to.
                _fdsDetailsP2GenTblHeaderTableTrRow10TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Update editor options

                // The cell field was assigned above, so the label picks up this cell as its
                // ParentElement.
                InitializeAllControlGenElement();
                _fdsDetailsP2GenTblHeaderTableTrRow10TdCell1.ChildElements.Add(_lblAllControlGen);

                #endregion Update editor options

            }
        }
        /// <summary>
        ///     Initializes and configures element "lblAllControlGen" of type "MVCViewLabel".
        /// </summary>
        public virtual void InitializeAllControlGenElement()
        {
            if (_lblAllControlGen == null)
            {
                // The same wrapper supplies HelpText, Title and Text, so all three show this
                // question.
                var currentTextDefinition = new StringValueWrapper("All teams/users have control access to all documents?");


                _lblAllControlGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblAllControlGen")
                {
                    Controller = this,
                    Id = "lblAllControlGen",
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow10TdCell1,
                    HelpText = currentTextDefinition,
                    Title = currentTextDefinition,
                    Text = currentTextDefinition
                };

                #region Update editor options
                
                // This branch runs only when Text is a StringFormatValueWrapper; the plain wrapper
                // above does not meet that test as written, unless its type derives from
                // StringFormatValueWrapper.
                if (_lblAllControlGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var format = _lblAllControlGen.Text as StringFormatValueWrapper;
                    format.Values.ForEach(formatValue =>
                    {
                        // Each entry holds an empty value and the format value's name. For
                        // example, one format value holding "X" and one without a value serialize
                        // as [{value:"",name:"X"},{value:"",name:""}].
                        values.Add(new
                        {
                            value = string.Empty,
                            name = formatValue.HasValue ? formatValue.Value : string.Empty,
                        });
                    });
                    // The list is serialized into the data-sentencevalues HTML attribute by the
                    // helper.
                    _lblAllControlGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                #endregion Update editor options

            }
        }
        /// <summary>
        ///     Initializes and configures element "fdsDetailsP2Gen.tblHeaderTable.trRow10.tdCell2" of type "MVCViewTableCell".
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow10Cell2Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow10TdCell2 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow10TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow10_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow10
                };
                // As with the label cell, the collection must exist before the radio group is
                // added.
                _fdsDetailsP2GenTblHeaderTableTrRow10TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Update editor options

                InitializeAllControlElement();
                _fdsDetailsP2GenTblHeaderTableTrRow10TdCell2.ChildElements.Add(_rdbgAllControl);

                #endregion Update editor options

            }
        }
        /// <summary>
        ///     Initializes and configures element "rdbgAllControl" of type "MVCViewRadioButtonGroup".
        /// </summary>
        public virtual void InitializeAllControlElement()
        {
            // Same guard as the other initializers, so the trigger and the service configuration
            // below are attached only once.
            if (_rdbgAllControl == null)
            {
                var currentTextDefinition = new StringValueWrapper("");

                // Configured like the Default group, but bound to the AllControl node and placed
                // in the field cell of row 10.
                _rdbgAllControl = new MVCViewRadioButtonGroup("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.rdbgAllControlFalseText")
                {
                    Controller = this,
                    Id = "rdbgAllControl",
                    Name = "rdbgAllControl",
                    ValueNode = () => Model.CurrentTeam.Value.AllControl,
                    IsEnabled = !Object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam),
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow10TdCell2,
                    HelpText = currentTextDefinition,
                    Title = currentTextDefinition
                };
                                #region Element on click trigger initialization
                // A click sends an Ajax post to RefreshAccessTab on this controller and area. The
                // form is submitted with the request, because BypassFormSubmit is false, and it is
                // blocked while the request runs.
                _rdbgAllControl.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "RefreshAccessTab",
                    UseAjax = true,
                    
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The argument reads the element through a lambda, so the radio group
                            // is resolved when the trigger builds its value, not when it is
                            // registered.
                            Name = "allControlValue",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _rdbgAllControl
                            }
                        }
                    })
                });
                #endregion

                // The AllControl node is read right away, using the same true and false keys and
                // Yes/No texts pattern as the Default group.
                _rdbgAllControl.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllControl, Model.CurrentTeam.Value.AllControl, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.rdbgAllControlTrueText", "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.rdbgAllControlFalseText");
                // As with Default, NodeId is set only for a present, non-null and enabled
                // AllControl node, named after the element.
                if (Model.CurrentTeam.HasValue && Model.CurrentTeam.Value.AllControl != null && Model.CurrentTeam.Value.AllControl.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(Model.CurrentTeam.Value.AllControl);
                    identifier.Name = "rdbgAllControl";
                    Model.CurrentTeam.Value.AllControl.NodeId = identifier;
                }

                #region Update editor options

                // This runs after the trigger and item creator are in place, with the action key
                // that matches the RefreshAccessTab trigger and the element itself.
                GetServiceActionConfiguration(new List<string> { "ProcedureProfileCatalogEditTeam.RefreshAccessTab" }, _rdbgAllControl);

                #endregion Update editor options

            }
        }
        /// <summary>
        ///     Initializes and configures element "fdsDetailsP2Gen.tblHeaderTable.trRow10.tdCell3" of type "MVCViewTableCell".
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow10Cell3Element()
        {
            // The row's third cell, created like the row 9 validation cell, with no children.
            if (_fdsDetailsP2GenTblHeaderTableTrRow10TdCell3 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow10TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow10_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow10
                };

                #region Update editor options

                #endregion Update editor options

            }
        }
        #endregion Element initialization of parent element page.BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam
		#endregion Element initialization
    }
}
