/*
 * Lazily builds part of a view element tree for the team edit screen: rows 4 and 5 of a header
 * table, their cells, a label and a read-only radio button group. Each Initialize method creates
 * its element only while its backing field is null, so repeated calls reuse the same object. A
 * parent assigns its own field before calling its children's initializers, because each child
 * reads that field as its ParentElement. Rows 4 and 5 use opposite visibility tests on
 * Model.ProcedureInstance.HasValue, so only one of them shows at a time.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
    {
        #region Methods

        /// <summary>
        /// Builds an empty Validation cell for row 3. Its ParentElement is read from the row 3
        /// field at call time, so row 3 must be created first or the parent stays null.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell3Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3
                };
            }
        }

        /// <summary>
        /// Row 4 shows only when ProcedureInstance has no value. The delegate is evaluated each
        /// time visibility is read, not once here, so it follows later model changes.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow4Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow4 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow4 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.ProcedureInstance.HasValue),
                    ParentElement = _fdsDetailsP2GenTblHeaderTable
                };
                // The Cells collection must exist before the cells are added below. The row object
                // is already assigned, so each cell initializer finds it as its parent.
                _fdsDetailsP2GenTblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();

                // The order of these three adds fixes the column order: label, field, then
                // validation.
                InitializeDetailsP2GenHeaderTableRow4Cell1Element();
                _fdsDetailsP2GenTblHeaderTableTrRow4.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow4TdCell1);

                InitializeDetailsP2GenHeaderTableRow4Cell2Element();
                _fdsDetailsP2GenTblHeaderTableTrRow4.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow4TdCell2);

                InitializeDetailsP2GenHeaderTableRow4Cell3Element();
                _fdsDetailsP2GenTblHeaderTableTrRow4.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow4TdCell3);
            }
        }

        public virtual void InitializeDetailsP2GenHeaderTableRow4Cell1Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow4TdCell1 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow4
                };
                // The child collection is created before the label initializer runs so the label
                // can be added right after it.
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOriginSideGenElement();
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(_lblOriginSideGen);
            }
        }

        public virtual void InitializeOriginSideGenElement()
        {
            if (_lblOriginSideGen == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                var helpText = new StringValueWrapper("Type");
                _lblOriginSideGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblOriginSideGen")
                {
                    Controller = this,
                    Id = "lblOriginSideGen",
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // For format-style text, each format value becomes an object with an empty
                // sentence and the value's string. A value without content becomes an empty
                // string. For example, values "A" and an empty wrapper serialize as [{sentence:"",
                // value:"A"}, {sentence:"", value:""}].
                if (_lblOriginSideGen.Text is StringFormatValueWrapper)
                {
                    var dataSentenceValues = new List<object>();

                    StringFormatValueWrapper strFormatValue = _lblOriginSideGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper wrapper in strFormatValue.Values)
                    {
                        dataSentenceValues.Add(new
                        {
                            sentence = string.Empty,
                            value = wrapper.HasValue ? ((IValueWrapper<string>)wrapper).Value : string.Empty
                        });
                    }

                    // The list is stored as an HTML attribute on the label, so client-side script
                    // can read the format values.
                    _lblOriginSideGen.Attributes["data-sentencevalues"] = dataSentenceValues.SerializeToHtmlAttribute();
                }
            }
        }

        public virtual void InitializeDetailsP2GenHeaderTableRow4Cell2Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow4TdCell2 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow4
                };
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group is built before it is added so the field is not null when it
                // goes into the collection.
                InitializeDetailsP2GenHeaderTableRow4Cell2BelongsToElement();
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow4TdCell2RdbgBelongsTo);
            }
        }

        public virtual void InitializeDetailsP2GenHeaderTableRow4Cell2BelongsToElement()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow4TdCell2RdbgBelongsTo == null)
            {
                // The group binds to BelongsTo through a lambda that is read later, not now.
                // IsEnabled is false, so the user cannot change the choice.
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2RdbgBelongsTo = new MVCViewRadioButtonGroup
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell2_rdbgBelongsTo",
                    Name = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell2_rdbgBelongsTo",
                    ValueNode = () => Model.CurrentTeam.Value.BelongsTo,
                    IsEnabled = false,
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2
                };
                // A click posts to the ChangeOriginSide action over AJAX with the form submitted,
                // because BypassFormSubmit is false. BlockForm is set so the form is blocked
                // during the call.
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2RdbgBelongsTo.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "ChangeOriginSide",
                        UseAjax = true,
                        BlockForm = true
                    });
                // Creates one radio button per entry in Model.OriginSides. The text is the enum
                // name, and the submitted value is its integer, so an entry whose int is 2 posts
                // "2". A button is checked only when BelongsTo has a value equal to that entry; if
                // BelongsTo is empty, no button is checked.
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2RdbgBelongsTo.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<ProcedureOriginSideValueNode, global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract?>(
                    Model.OriginSides,
                    itemBelongsTo => new MVCViewRadioButton("Marketplace.ProcedureProfile.ProcedureOriginSide." + itemBelongsTo.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemBelongsTo.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemBelongsTo.Value).ToString()),
                        Checked = Model.CurrentTeam.Value.BelongsTo.HasValue && Model.CurrentTeam.Value.BelongsTo.Value.Equals(itemBelongsTo.Value)
                    }
                );
                // Registers the screen code used as the prefix of each button's key. AddIfNew
                // keeps it from being listed twice when several elements share it.
                IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureOriginSide");

                // Add support to the re-rendering of the identified node
                if (Model.CurrentTeam.HasValue && Model.CurrentTeam.Value.BelongsTo != null && Model.CurrentTeam.Value.BelongsTo.IsEnabled)
                {
                    // Linking the node to the group's name lets the model node point back to this
                    // element. This step is skipped when there is no current team, BelongsTo is
                    // null or the node is disabled.
                    var belongsToRenderedNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentTeam.Value.BelongsTo);
                    belongsToRenderedNodeIdentifier.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell2_rdbgBelongsTo";
                    Model.CurrentTeam.Value.BelongsTo.NodeId = belongsToRenderedNodeIdentifier;
                }

                // Attaches the configuration for the ChangeOriginSide service action to this
                // group, matching the action its click trigger posts to.
                this.GetServiceActionConfiguration(new List<string>() { "ProcedureProfileCatalogEditTeam.ChangeOriginSide", }, _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2RdbgBelongsTo);
            }
        }

        /// <summary>
        /// An empty Validation cell that completes row 4's three columns.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow4Cell3Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow4TdCell3 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow4TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow4
                };
            }
        }

        /// <summary>
        /// Row 5 is the counterpart of row 4 and shows only when ProcedureInstance has a value.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow5Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow5 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow5 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow5",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ProcedureInstance.HasValue),
                    ParentElement = _fdsDetailsP2GenTblHeaderTable
                };
                // As in row 4, the collection is created before the cells are added, and the row
                // is assigned first so the cells can read it as their parent.
                _fdsDetailsP2GenTblHeaderTableTrRow5.Cells = new MVCViewTableCellCollection();

                InitializeDetailsP2GenHeaderTableRow5Cell1Element();
                _fdsDetailsP2GenTblHeaderTableTrRow5.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow5TdCell1);

                InitializeDetailsP2GenHeaderTableRow5Cell2Element();
                _fdsDetailsP2GenTblHeaderTableTrRow5.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow5TdCell2);

                InitializeDetailsP2GenHeaderTableRow5Cell3Element();
                _fdsDetailsP2GenTblHeaderTableTrRow5.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow5TdCell3);
            }
        }

        public virtual void InitializeDetailsP2GenHeaderTableRow5Cell1Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow5TdCell1 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow5
                };
                _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer runs before the add so _lblOriginSide1Gen holds the
                // element being inserted.
                InitializeOriginSide1GenElement();
                _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1.ChildElements.Add(_lblOriginSide1Gen);
            }
        }

        #endregion Methods
    }
}
