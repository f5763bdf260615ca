/*
 * Lazily builds part of a view element tree for a details table. The first row asks whether all
 * users may download all procedure documents and holds a label cell, a radio-button field cell and
 * an empty validation cell. A second row appears only when that answer is false. Each initializer
 * builds its element only while the backing field is null, sets its Id, controller and parent
 * link, then runs the child initializers and adds the results. Visibility is wrapped in delegates
 * that read the model when evaluated. Enabled state and radio items read the model at construction
 * time.
 */
#pragma warning disable 1591, 1998

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using UserControllerBase = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;

public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
{
    #region Element initializers
    public virtual void InitializeDetailsP2GenHeaderTableRowAllUsersAccessDownloadAllElement()
    {
        // The null guard makes repeated calls no-ops, so later calls keep the same element
        // instances instead of rebuilding them.
        if (this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAll == null)
        {
            var @this = this;
            // ParentElement reads the header table field as it stands now, so that table must be
            // initialized first or the row gets a null parent. The visibility lambda defers
            // reading the model until it is evaluated, so the row follows later model changes.
            this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAll = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "fdsDetailsP2Gen_tblHeaderTable_trRowAllUsersAccessDownloadAll",
                IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.HaveAllUsersAccessDownloadAll).Value == true),
                ParentElement = this._fdsDetailsP2GenTblHeaderTable,
            };
            // The collection must exist before the adds below, and the add order fixes the column
            // order: label, field, validation.
            this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAll.Cells = new MVCViewTableCellCollection();
            // Each child initializer runs after the row field is assigned, so the cell's
            // ParentElement points at this row rather than null.
            this.InitializeDetailsP2GenHeaderTableRowAllUsersAccessDownloadAllCell1Element();
            this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAll.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell1);
            this.InitializeDetailsP2GenHeaderTableRowAllUsersAccessDownloadAllCell2Element();
            this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAll.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell2);
            this.InitializeDetailsP2GenHeaderTableRowAllUsersAccessDownloadAllCell3Element();
            this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAll.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell3);
        }
    }

    public virtual void InitializeDetailsP2GenHeaderTableRowAllUsersAccessDownloadAllCell1Element()
    {
        if (this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell1 == null)
        {
            var @this = this;
            this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsDetailsP2Gen_tblHeaderTable_trRowAllUsersAccessDownloadAll_tdCell1",
                CssClass = "Label",
                ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAll,
            };
            // The child collection is created before the label initializer runs, because its
            // result is added straight after.
            this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeAllUsersAccessDownloadAllGenElement();
            this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell1.ChildElements.Add(this._lblAllUsersAccessDownloadAllGen);
        }
    }

    public virtual void InitializeAllUsersAccessDownloadAllGenElement()
    {
        if (this._lblAllUsersAccessDownloadAllGen == null)
        {
            // A single wrapper serves as help text, title and text, so all three show the same
            // caption.
            var titleWrapper = new StringValueWrapper(@"All Users have access to download all the Procedure Documents?");
            var @this = this;
            this._lblAllUsersAccessDownloadAllGen = new MVCViewLabel(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblAllUsersAccessDownloadAllGen")
            {
                Controller = this,
                Id = "lblAllUsersAccessDownloadAllGen",
                ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell1,
                HelpText = titleWrapper,
                Title = titleWrapper,
                Text = titleWrapper,
            };
            // This branch runs only when Text holds a StringFormatValueWrapper. Each format value
            // becomes an object with an empty Grammar, and the list is serialized into the
            // data-sentencevalues attribute.
            if (this._lblAllUsersAccessDownloadAllGen.Text is StringFormatValueWrapper)
            {
                var sentenceValuesCollection = new List<object>();
                var stringFormatWrapper = this._lblAllUsersAccessDownloadAllGen.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatWrapper.Values)
                {
                    // A value without HasValue becomes an empty string, so entries stay in order
                    // and match the format values one for one. For example, values ("A", none)
                    // serialize as two entries with Value "A" and "".
                    sentenceValuesCollection.Add(new { Grammar = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }

                this._lblAllUsersAccessDownloadAllGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
            }
        }
    }

    public virtual void InitializeDetailsP2GenHeaderTableRowAllUsersAccessDownloadAllCell2Element()
    {
        if (this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell2 == null)
        {
            var @this = this;
            this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell2 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsDetailsP2Gen_tblHeaderTable_trRowAllUsersAccessDownloadAll_tdCell2",
                CssClass = "Field",
                ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAll,
            };
            this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeAllUsersAccessDownloadAllElement();
            this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell2.ChildElements.Add(this._rdbgAllUsersAccessDownloadAll);
        }
    }

    public virtual void InitializeAllUsersAccessDownloadAllElement()
    {
        if (this._rdbgAllUsersAccessDownloadAll == null)
        {
            // Help text and title are empty, so the radio group carries no caption of its own; the
            // label in the first cell supplies it.
            var emptyText = new StringValueWrapper(@"");
            var @this = this;
            // ValueNode is a lambda, so the group binds to the team's node when it is read.
            // IsEnabled, by contrast, is computed once here: it is false when the current
            // perspective is DetailTeam. It does not change if the perspective changes later,
            // unless the element is rebuilt.
            this._rdbgAllUsersAccessDownloadAll = new MVCViewRadioButtonGroup(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.rdbgAllUsersAccessDownloadAllFalseText")
            {
                Controller = this,
                Id = "rdbgAllUsersAccessDownloadAll",
                ValueNode = () => this.Model.CurrentTeam.Value.AllUsersAccessDownloadAll,
                IsEnabled = object.Equals(this.Model.CurrentPerspective, ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam) == false,
                ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell2,
                HelpText = emptyText,
                Title = emptyText,
                Name = "rdbgAllUsersAccessDownloadAll",
            };
            // A click posts back via Ajax to AllUsersAccessDownloadAllChanged on this controller's
            // area and controller. The form is submitted with the request (BypassFormSubmit is
            // false) and blocked while it runs.
            this._rdbgAllUsersAccessDownloadAll.OnClick.Add(new MVCViewElementPostBackTrigger()
                                                              {
                                                                  Arguments = new MVCViewArgumentCollection()
                                                                  {
                                                                      new MVCViewArgument()
                                                                      {
                                                                          // The single argument is named "value". Its Element
                                                                          // is a lambda, so the radio group is resolved when
                                                                          // the trigger fires rather than captured now.
                                                                          Name = @"value",
                                                                          Value = new MVCViewFormElementArgumentValue()
                                                                          {
                                                                              Element = () => this._rdbgAllUsersAccessDownloadAll,
                                                                          },
                                                                      },
                                                                  },
                                                                  AreaName = this.AreaName,
                                                                  ControllerName = this.ControllerName,
                                                                  BypassFormSubmit = false,
                                                                  ActionName = @"AllUsersAccessDownloadAllChanged",
                                                                  UseAjax = true,
                                                                  BlockForm = true,
                                                              });
            // Builds the two boolean items with the captions "Yes" and "No", each with its own
            // localization key, from the team's node. This dereferences CurrentTeam.Value
            // directly.
            this._rdbgAllUsersAccessDownloadAll.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAllUsersAccessDownloadAll, this.Model.CurrentTeam.Value.AllUsersAccessDownloadAll, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), @"BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.rdbgAllUsersAccessDownloadAllTrueText", @"BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.rdbgAllUsersAccessDownloadAllFalseText");
            // The node id is attached only when a team is present, its node is not null and the
            // node is enabled. Otherwise the model node is left without an id.
            if ((this.Model.CurrentTeam).HasValue == true && object.ReferenceEquals((this.Model.CurrentTeam.Value.AllUsersAccessDownloadAll), null) == false && this.Model.CurrentTeam.Value.AllUsersAccessDownloadAll.IsEnabled == true)
            {
                // The identifier wraps the model node and is named after the radio group, linking
                // the model value to the form field "rdbgAllUsersAccessDownloadAll".
                var modelElementNode = new MVCViewElementNodeIdentifier(this.Model.CurrentTeam.Value.AllUsersAccessDownloadAll);
                modelElementNode.Name = "rdbgAllUsersAccessDownloadAll";
                this.Model.CurrentTeam.Value.AllUsersAccessDownloadAll.NodeId = modelElementNode;
            }

            // Passes the action key that matches the postback target, together with the radio
            // group, to the service action configuration lookup.
            this.GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogEditTeam.AllUsersAccessDownloadAllChanged"}, this._rdbgAllUsersAccessDownloadAll);
        }
    }

    public virtual void InitializeDetailsP2GenHeaderTableRowAllUsersAccessDownloadAllCell3Element()
    {
        // The validation cell gets no children here, only its "Validation" CSS class.
        if (this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell3 == null)
        {
            var @this = this;
            this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell3 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsDetailsP2Gen_tblHeaderTable_trRowAllUsersAccessDownloadAll_tdCell3",
                CssClass = "Validation",
                ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAll,
            };
        }
    }

    public virtual void InitializeDetailsP2GenHeaderTableRow13Element()
    {
        if (this._fdsDetailsP2GenTblHeaderTableTrRow13 == null)
        {
            var @this = this;
            // Visible only when the answer has a value and that value equals false. If unanswered,
            // or if true, the row is hidden. If false, it shows, so this row follows the radio
            // group above.
            this._fdsDetailsP2GenTblHeaderTableTrRow13 = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "fdsDetailsP2Gen_tblHeaderTable_trRow13",
                IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CurrentTeam.Value.AllUsersAccessDownloadAll).HasValue && object.Equals(this.Model.CurrentTeam.Value.AllUsersAccessDownloadAll.Value, false)),
                ParentElement = this._fdsDetailsP2GenTblHeaderTable,
            };
            // This row has two cells, added in order, and no validation column.
            this._fdsDetailsP2GenTblHeaderTableTrRow13.Cells = new MVCViewTableCellCollection();
            this.InitializeDetailsP2GenHeaderTableRow13Cell1Element();
            this._fdsDetailsP2GenTblHeaderTableTrRow13.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow13TdCell1);
            this.InitializeDetailsP2GenHeaderTableRow13Cell2Element();
            this._fdsDetailsP2GenTblHeaderTableTrRow13.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow13TdCell2);
        }
    }

    public virtual void InitializeDetailsP2GenHeaderTableRow13Cell1Element()
    {
        // The first cell has no CSS class and no children; it only reserves the position in the
        // row.
        if (this._fdsDetailsP2GenTblHeaderTableTrRow13TdCell1 == null)
        {
            var @this = this;
            this._fdsDetailsP2GenTblHeaderTableTrRow13TdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsDetailsP2Gen_tblHeaderTable_trRow13_tdCell1",
                ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow13,
            };
        }
    }
    #endregion

}

}
