/*
 * Builds the rest of the second header table and the whole third row on the edit-team page: the
 * "Profile Version" label, the cell and span that show the team's current procedure version, a
 * validation cell, and a third row that shows the procedure instance. All nine Initialize methods
 * do nothing if their backing field is already set. Otherwise they create the element, attach it
 * to this controller, give it an Id and a ParentElement read from a parent field, and store it.
 * Container methods then create their child collection, call the child initializers and add the
 * results in order. Each parent is stored before its children are built, because a child reads its
 * parent from the field at creation time. The two spans bind to model values and, when a value is
 * enabled, tag that value with a node identifier named after the span's Id.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Attributes = Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Models = Fenlalio.CommonLibrary.MvcLib.Models;
    using ViewModels = Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using ModelBase = AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel;
    using Controllers = Fenlalio.CommonLibrary.MvcLib.Controllers;
    using BaseController = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
    using DocumentsManager = Fenlalio.CommonLibrary.DocumentsManager;
    using DocumentsContracts = Fenlalio.CommonLibrary.DocumentsManager.Contracts;
    using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Elements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Converters = Fenlalio.CommonLibrary.MvcLib.Expressions.Converters;
    using HtmlHelper = System.Web.Mvc.HtmlHelper;
    using ObjectResult = System.Web.Mvc.ActionResult;
    using Content = System.Web.Mvc.ContentResult;
    using JSON = System.Web.Mvc.JsonResult;
    using View = System.Web.Mvc.ViewResult;
    using High = System.Web.Mvc.HttpNotFoundResult;
    using Redirect = System.Web.Mvc.RedirectResult;
    using RedirectToAction = System.Web.Mvc.RedirectToRouteResult;

    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel>

    {
        /// <summary>
        /// Builds the static label in row 2, cell 1. Its ParentElement is read from the cell-1
        /// field now, so the label gets no parent unless that cell was created before this call.
        /// </summary>
        public virtual void InitializeCatalogCurrentVersionNumberGenElement()
        {
            if ((object)_lblCatalogCurrentVersionNumberGen == null)

            {
                // HelpText, Title and Text all share this one wrapper, so they all show the same
                // string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper statisLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Profile Version");

                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;

                List<object> jsonValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence;

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel cmp_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblCatalogCurrentVersionNumberGen");
                cmp_.Controller = this;
                cmp_.Id = "lblCatalogCurrentVersionNumberGen";
                cmp_.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1;
                cmp_.HelpText = statisLabel;
                cmp_.Title = statisLabel;
                cmp_.Text = statisLabel;

                // The label is stored in its field before the Text check, so the check below reads
                // the label just built.
                controller._lblCatalogCurrentVersionNumberGen = cmp_;
                // If Text is a format wrapper, each of its values becomes an entry with an empty
                // ActionName, and the list is written to data-sentencevalues. For example, values
                // "3" and an unset value give
                // [{ActionName:"",ActionValue:"3"},{ActionName:"",ActionValue:""}].
                if (_lblCatalogCurrentVersionNumberGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    jsonValues = new List<Object>();
                    sentence = _lblCatalogCurrentVersionNumberGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values)
                    {
                        // An unset value becomes an empty string rather than being skipped, so the
                        // entries line up one-to-one with Values.
                        jsonValues.Add(new { ActionName = string.Empty, ActionValue = value.HasValue ? value.Value : string.Empty });
                    }

                    _lblCatalogCurrentVersionNumberGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonValues);
                }
            }
        }

        /// <summary>
        /// Builds row 2, cell 2 (CSS class "Field"), which holds the current-version span. The cell
        /// is stored and given its child collection before the span initializer runs, so the span
        /// sees this cell as its parent and can be added.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell2Element()
        {
            if ((object)_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 == null)

            {
                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cmp_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                cmp_.Controller = this;
                cmp_.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2";
                cmp_.CssClass = "Field";
                cmp_.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2;

                controller._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = cmp_;
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDetailsP2GenHeaderTableRow2Cell2CurrentVersionElement();
                // If the span field was already set, its initializer returns at once and the
                // existing span is added here unchanged.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion);
            }
        }

        /// <summary>
        /// Builds the span that shows the current team's procedure version. It also tags that
        /// version value with a node identifier named after the span.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell2CurrentVersionElement()
        {
            if ((object)_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion == null)

            {

                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan cmp_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                cmp_.Controller = this;
                cmp_.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnCurrentVersion";
                // This lambda reads Model when it is invoked, not now, so it reflects whatever
                // team the model holds at that time.
                cmp_.ValueNode = () => Model.CurrentTeam.Value.ProcedureVersion;
                cmp_.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2;
                controller._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion = cmp_;

                // Text is captured once, now: it is the team's ProcedureVersion if there is a
                // current team and that version has a value, otherwise null. With no current team,
                // Text is null, the format-wrapper test below fails, and no data attribute is
                // written.
                _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion.Text = Model.CurrentTeam.HasValue && Model.CurrentTeam.Value.ProcedureVersion.HasValue ? Model.CurrentTeam.Value.ProcedureVersion : null;

                List<object> jsonValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence;

                // Same sentence-values serialization as the labels, applied to whatever value Text
                // was set to above.
                if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    jsonValues = new List<Object>();
                    sentence = _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values)
                    {
                        jsonValues.Add(new { ActionName = string.Empty, ActionValue = value.HasValue ? value.Value : string.Empty });
                    }

                    _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonValues);
                }


                // A node identifier is attached only when there is a team, its version is non-null
                // and the version is enabled. The identifier's Name equals the span's Id, which
                // ties the model value to this element.
                if (Model.CurrentTeam.HasValue && Model.CurrentTeam.Value.ProcedureVersion != null && Model.CurrentTeam.Value.ProcedureVersion.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentTeam.Value.ProcedureVersion);
                    nodeId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnCurrentVersion";
                    Model.CurrentTeam.Value.ProcedureVersion.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds row 2, cell 3, with CSS class "Validation". No child elements are created for it
        /// here.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell3Element()
        {
            if ((object)_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 == null)

            {
                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cmp_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                cmp_.Controller = this;
                cmp_.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell3";
                cmp_.CssClass = "Validation";
                cmp_.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2;

                controller._fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = cmp_;
            }
        }

        /// <summary>
        /// Builds row 3 and its three cells. The cells are added in the order label, field,
        /// validation, and that order is the order they are stored in the row.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Element()
        {
            if ((object)_fdsDetailsP2GenTblHeaderTableTrRow3 == null)

            {
                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow cmp_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                cmp_.Controller = this;
                cmp_.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3";
                // The delegate is evaluated each time visibility is read, so the row is shown only
                // while Model.ProcedureInstance has a value at that moment.
                cmp_.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ProcedureInstance.HasValue);
                cmp_.ParentElement = _fdsDetailsP2GenTblHeaderTable;
                controller._fdsDetailsP2GenTblHeaderTableTrRow3 = cmp_;
                // The row's Cells collection is created after the row is stored and before any
                // cell initializer runs, so each cell can find this row as its parent.
                _fdsDetailsP2GenTblHeaderTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeDetailsP2GenHeaderTableRow3Cell1Element();
                _fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1);

                InitializeDetailsP2GenHeaderTableRow3Cell2Element();
                _fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2);

                InitializeDetailsP2GenHeaderTableRow3Cell3Element();
                _fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Builds row 3, cell 1 (CSS class "Label") and places the "Procedure Instance" label
        /// inside it.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell1Element()
        {
            if ((object)_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 == null)

            {
                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cmp_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                cmp_.Controller = this;
                cmp_.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell1";
                cmp_.CssClass = "Label";
                cmp_.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3;

                controller._fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 = cmp_;
                // The child collection must exist before the Add below, because the label
                // initializer does not create it.
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeProcedureInstanceGenElement();
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(_lblProcedureInstanceGen);
            }
        }

        /// <summary>
        /// Builds the "Procedure Instance" label the same way as the profile-version label. Its
        /// parent is row 3, cell 1, read from that field at call time.
        /// </summary>
        public virtual void InitializeProcedureInstanceGenElement()
        {
            if ((object)_lblProcedureInstanceGen == null)

            {
                // One wrapper is shared by HelpText, Title and Text, as with the other label.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper statisLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Procedure Instance");

                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;

                List<object> jsonValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence;

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel cmp_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblProcedureInstanceGen");
                cmp_.Controller = this;
                cmp_.Id = "lblProcedureInstanceGen";
                cmp_.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1;
                cmp_.HelpText = statisLabel;
                cmp_.Title = statisLabel;
                cmp_.Text = statisLabel;

                controller._lblProcedureInstanceGen = cmp_;
                // Serializes a format wrapper's values into data-sentencevalues, with unset values
                // becoming empty strings.
                if (_lblProcedureInstanceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    jsonValues = new List<Object>();
                    sentence = _lblProcedureInstanceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values)
                    {
                        jsonValues.Add(new { ActionName = string.Empty, ActionValue = value.HasValue ? value.Value : string.Empty });
                    }

                    _lblProcedureInstanceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonValues);
                }
            }
        }

        /// <summary>
        /// Builds row 3, cell 2 (CSS class "Field") and fills it with the procedure-instance span.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell2Element()
        {
            if ((object)_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 == null)

            {
                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cmp_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                cmp_.Controller = this;
                cmp_.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2";
                cmp_.CssClass = "Field";
                cmp_.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3;

                controller._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 = cmp_;
                // The cell is stored before this collection is created and before the span
                // initializer runs, so the span's ParentElement resolves to this cell.
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDetailsP2GenHeaderTableRow3Cell2PPIElement();
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnPPI);
            }
        }

        /// <summary>
        /// Builds the span that shows Model.ProcedureInstance directly, rather than a property of
        /// the team.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell2PPIElement()
        {
            if ((object)_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnPPI == null)

            {

                ProcedureProfileCatalogEditTeamControllerGenerated controller = this;

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan cmp_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                cmp_.Controller = this;
                cmp_.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2_spnPPI";
                // The lambda reads Model.ProcedureInstance whenever it is invoked, so later
                // changes to the model are seen by anything that evaluates ValueNode.
                cmp_.ValueNode = () => Model.ProcedureInstance;
                cmp_.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2;
                controller._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnPPI = cmp_;

                // Text is fixed now: it is the instance when it has a value, otherwise null, in
                // which case no sentence-values attribute is produced below.
                _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnPPI.Text = Model.ProcedureInstance.HasValue ? Model.ProcedureInstance : null;

                List<object> jsonValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence;

                // A null Text fails this type test, so a missing instance skips serialization
                // entirely.
                if (_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnPPI.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    jsonValues = new List<Object>();
                    sentence = _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnPPI.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values)
                    {
                        jsonValues.Add(new { ActionName = string.Empty, ActionValue = value.HasValue ? value.Value : string.Empty });
                    }

                    _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnPPI.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonValues);
                }


                // Unlike the version span, this check tests only for non-null and IsEnabled, not
                // HasValue. An enabled instance without a value therefore still receives a node
                // identifier.
                if (Model.ProcedureInstance != null && Model.ProcedureInstance.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ProcedureInstance);
                    // The identifier's Name is the span's Id, so the model value can be matched
                    // back to this element.
                    nodeId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2_spnPPI";
                    Model.ProcedureInstance.NodeId = nodeId;
                }
            }
        }
    }
}
