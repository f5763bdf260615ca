/*
 * Builds, on demand, the team section of a dossier workflow view: a bold label with the team
 * description, two alternative "Detail" link cells, and a team alert row. Each Initialize method
 * creates its element only once, guarded by a null check on its backing field. It wires the
 * element to its parent field and to the model through value wrappers, then calls its children's
 * initializers and adds the results. A child copies its parent's field into ParentElement when it
 * is constructed, so a parent's field must be assigned before the child initializer runs, and the
 * model must be set before any of these methods is called.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Structures;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Enums;

// 
// This is a partially generated file, meaning that hand-written parts can reside in "Extended partial class". DO NOT convert it to a regular non-extended class.
// 
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel>
    {
        #region Events

        #endregion Events
        #region Methods

        /// <summary>
        /// Creates the label that shows the dossier team description in bold; once the label field
        /// is set, later calls return without doing anything.
        /// </summary>
        public virtual void InitializebTeamnbspnbsp0bGenElement()
        {
            if (_lblbTeamnbspnbsp0bGen == null)
            {
                // HelpText and Title share this one wrapper, while Text gets its own wrapper with
                // the same format and value; with a description of "Alpha", each renders as
                // "<b>Team&nbsp;:&nbsp;Alpha</b>".
                StringFormatValueWrapper lbl_b_Team_nbsp_nbsp_0_bGen__HelpText = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("<b>Team&nbsp;:&nbsp;{0}</b>"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.DossierTeam.Value.Description })};
                // Model.DossierTeam.Value is dereferenced here and in the Text wrapper, so a
                // non-null team value is a precondition of this method.
                _lblbTeamnbspnbsp0bGen = new MVCViewLabel("BusinessLine.Workflow.ProcedureWorkflowDossierView.lblbTeamnbspnbsp0bGen")
                        {
                            Controller = this,
                            Id = "lblbTeamnbspnbsp0bGen",
                            CssClass = "VortalSpan",
                            ParentElement = _tblTeamConfigurationTableTrRow2WidgetTdCell2widget,
                            HelpText = lbl_b_Team_nbsp_nbsp_0_bGen__HelpText,
                            Title = lbl_b_Team_nbsp_nbsp_0_bGen__HelpText,
                            Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("<b>Team&nbsp;:&nbsp;{0}</b>"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.DossierTeam.Value.Description })}
                        };
                // The branch copies the label's format argument into a data-sentencevalues
                // attribute, so the value behind the formatted sentence is also available in the
                // rendered element.
                if (_lblbTeamnbspnbsp0bGen.Text is StringFormatValueWrapper)
                {
                        List<object> sentenceParameters = new List<object>();
                        // The single parameter has an empty key; a description without a value
                        // becomes an empty string, so a missing description still yields one
                        // entry, with ParamValue "".
                        sentenceParameters.Add(new { ParamKey = string.Empty, ParamValue = Model.DossierTeam.Value.Description.HasValue ? Model.DossierTeam.Value.Description.Value.ToString() : string.Empty});
                    // Assigning through the indexer replaces any earlier data-sentencevalues value
                    // rather than appending to it.
                    _lblbTeamnbspnbsp0bGen.Attributes["data-sentencevalues"] =  sentenceParameters.SerializeToHtmlAttribute();
                }
            }
        }

        /// <summary>
        /// Initialize MVCViewTableCell with id: '#tblTeamConfigurationTable_trRow2Widget_tdLinkDetailCellDossier'. Method should only be called from inside init cycle, it will force the rest 
        /// of the page element tree to also initialize (if defined as default children, and were not previously initialized). MVCViewElement.set_Model should base called prior to
        /// calling this element.
        /// </summary>
        public virtual void InitializeTeamConfigurationTableRow2WidgetLinkDetailCellDossierElement()
        {
            // Only the first call builds the cell and its link; later calls leave the existing
            // cell and its children untouched.
            if (_tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDossier == null)
            {
                // Shown only when a team exists and the current dossier has a unique identifier.
                // The sibling cell built by
                // InitializeTeamConfigurationTableRow2WidgetLinkDetailCellElement uses the
                // opposite identifier test, so at most one of the two Detail links is visible.
                _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDossier = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblTeamConfigurationTable_trRow2Widget_tdLinkDetailCellDossier",
                    CssClass = "Field",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DossierTeam.HasValue && Model.CurrentDossier.Value.UniqueIdentifier.HasValue),
                    ParentElement = _tblTeamConfigurationTableTrRow2Widget,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell field is assigned above before this call because the link copies it
                // into its ParentElement; reversing the order would leave the link with a null
                // parent.
                InitializeTeamDetail1P3GenElement();
                // Adds whatever the link field holds after the call above, so a link created
                // earlier is reused here rather than rebuilt.
                _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDossier.ChildElements.Add(_lnkTeamDetail1P3Gen);
            }
        }

        /// <summary>
        /// Builds the Detail link for a dossier that has a unique identifier; clicking it redirects
        /// to the team detail action with the team id, the dossier identifier and the current page
        /// context.
        /// </summary>
        public virtual void InitializeTeamDetail1P3GenElement()
        {
            if (_lnkTeamDetail1P3Gen == null)
            {
                // One wrapper holding "Detail" serves as help text, title and visible link text.
                StringValueWrapper lnkTeamDetail1P3Gen__HelpText = new StringValueWrapper("Detail");
                _lnkTeamDetail1P3Gen = new MVCViewLink("BusinessLine.Workflow.ProcedureWorkflowDossierView.lnkTeamDetail1P3Gen")
                        {
                            Controller = this,
                            Id = "lnkTeamDetail1P3Gen",
                            ParentElement = _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDossier,
                            HelpText = lnkTeamDetail1P3Gen__HelpText,
                            Title = lnkTeamDetail1P3Gen__HelpText,
                            Text = lnkTeamDetail1P3Gen__HelpText,
                            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                        };
                if (_lnkTeamDetail1P3Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParameters = new List<object>();
                    StringFormatValueWrapper wrapper1 = _lnkTeamDetail1P3Gen.Text as StringFormatValueWrapper;
                    // Each format value becomes one parameter with an empty key, and unset values
                    // are written as empty strings; for example, two values, one set to "A" and
                    // one unset, produce the ParamValues "A" and "".
                    foreach (IValueWrapper<string> wrapper2 in wrapper1.Values)
                    {
                        sentenceParameters.Add(new { ParamKey = string.Empty, ParamValue = wrapper2.HasValue ? wrapper2.Value : string.Empty});
                    }
                    _lnkTeamDetail1P3Gen.Attributes["data-sentencevalues"] =  sentenceParameters.SerializeToHtmlAttribute();
                }
                // A click redirects to the Detail action of ProcedureProfileCatalogEditTeam in the
                // ProcedureProfile area; prevCtxUrl and prevCtxLbl carry the current page's url
                // and name along with the request.
                _lnkTeamDetail1P3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this, 
                    AreaName="ProcedureProfile", 
                    ControllerName="ProcedureProfileCatalogEditTeam", 
                    ActionName="Detail", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                                                              new MVCViewArgument(){
                                                                    // Compared with the link in the other cell, this
                                                                    // argument list also sends dossierUId and a fixed
                                                                    // fromAPP of false; the id comes from
                                                                    // Model.DossierTeam.Value, so the team must be
                                                                    // present here as well.
                                                                    Name = "id", 
                                                                    Value = Model.DossierTeam.Value.Id}
                                                             , new MVCViewArgument(){
                                                                    Name = "dossierUId", 
                                                                    Value = Model.CurrentDossier.Value.UniqueIdentifier}
                                                             , new MVCViewArgument(){
                                                                    Name = "fromAPP", 
                                                                    Value = new BooleanValueWrapper(false)}
                                                             , new MVCViewArgument(){
                                                                    Name = "prevCtxUrl", 
                                                                    Value = Model.CurrentUrl}
                                                             , new MVCViewArgument(){
                                                                    Name = "prevCtxLbl", 
                                                                    Value = Model.CurrentPageName}}
                                                             )
                });
                // Runs after the click trigger is attached and passes the same action key that the
                // redirect targets, "ProcedureProfileCatalogEditTeam.Detail", together with the
                // link.
                GetServiceActionConfiguration(new List<string>(){"ProcedureProfileCatalogEditTeam.Detail"}, _lnkTeamDetail1P3Gen);
            }
        }

        /// <summary>
        /// Initialize MVCViewTableCell with id: '#tblTeamConfigurationTable_trRow2Widget_tdLinkDetailCell'. Method should only be called from inside init cycle, it will force the rest 
        /// of the page element tree to also initialize (if defined as default children, and were not previously initialized). MVCViewElement.set_Model should base called prior to
        /// calling this element.
        /// </summary>
        public virtual void InitializeTeamConfigurationTableRow2WidgetLinkDetailCellElement()
        {
            // Same lazy pattern as the dossier cell: it builds the cell and its link once and
            // returns immediately on later calls.
            if (_tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell == null)
            {
                // Shown only when a team exists and the current dossier has no unique identifier,
                // which is the complement of the dossier cell's condition.
                _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblTeamConfigurationTable_trRow2Widget_tdLinkDetailCell",
                    CssClass = "Valdation",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DossierTeam.HasValue && !Model.CurrentDossier.Value.UniqueIdentifier.HasValue),
                    ParentElement = _tblTeamConfigurationTableTrRow2Widget,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell field must already be set at this point, because the link's
                // ParentElement is read from it.
                InitializeTeamDetail2P3GenElement();
                _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell.ChildElements.Add(_lnkTeamDetail2P3Gen);
            }
        }

        /// <summary>
        /// Builds the Detail link for a dossier without a unique identifier; its redirect sends
        /// only the team id and the page context, because there is no dossier identifier to pass.
        /// </summary>
        public virtual void InitializeTeamDetail2P3GenElement()
        {
            if (_lnkTeamDetail2P3Gen == null)
            {
                StringValueWrapper lnkTeamDetail2P3Gen__HelpText = new StringValueWrapper("Detail");
                _lnkTeamDetail2P3Gen = new MVCViewLink("BusinessLine.Workflow.ProcedureWorkflowDossierView.lnkTeamDetail2P3Gen")
                        {
                            Controller = this,
                            Id = "lnkTeamDetail2P3Gen",
                            ParentElement = _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell,
                            HelpText = lnkTeamDetail2P3Gen__HelpText,
                            Title = lnkTeamDetail2P3Gen__HelpText,
                            Text = lnkTeamDetail2P3Gen__HelpText,
                            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                        };
                if (_lnkTeamDetail2P3Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParameters = new List<object>();
                    StringFormatValueWrapper wrapper1 = _lnkTeamDetail2P3Gen.Text as StringFormatValueWrapper;
                    // For a formatted text, every value in the format list is turned into one
                    // keyless sentence parameter, in list order.
                    foreach (IValueWrapper<string> wrapper2 in wrapper1.Values)
                    {
                        sentenceParameters.Add(new { ParamKey = string.Empty, ParamValue = wrapper2.HasValue ? wrapper2.Value : string.Empty});
                    }
                    _lnkTeamDetail2P3Gen.Attributes["data-sentencevalues"] =  sentenceParameters.SerializeToHtmlAttribute();
                }
                _lnkTeamDetail2P3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this, 
                    AreaName="ProcedureProfile", 
                    ControllerName="ProcedureProfileCatalogEditTeam", 
                    ActionName="Detail", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                                                              new MVCViewArgument(){
                                                                    // Unlike the dossier variant, there is no dossierUId
                                                                    // or fromAPP argument, so the Detail action receives
                                                                    // just three arguments.
                                                                    Name = "id", 
                                                                    Value = Model.DossierTeam.Value.Id}
                                                             , new MVCViewArgument(){
                                                                    Name = "prevCtxUrl", 
                                                                    Value = Model.CurrentUrl}
                                                             , new MVCViewArgument(){
                                                                    Name = "prevCtxLbl", 
                                                                    Value = Model.CurrentPageName}}
                                                             )
                });
                // Uses the same action key as the dossier link, because both links point to the
                // same Detail action.
                GetServiceActionConfiguration(new List<string>(){"ProcedureProfileCatalogEditTeam.Detail"}, _lnkTeamDetail2P3Gen);
            }
        }

        /// <summary>
        /// Builds the alert row of the team configuration table; the row holds a single cell, which
        /// in turn wraps the alert div.
        /// </summary>
        public virtual void InitializeTeamUserAlertRowElement()
        {
            if (_trTeamUserAlertRow == null)
            {
                // Visible only when ShowTeamAlert has a value equal to true; an unset or false
                // value hides the whole row.
                _trTeamUserAlertRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trTeamUserAlertRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowTeamAlert.HasValue && object.Equals(Model.ShowTeamAlert.Value,true)),
                    ParentElement = _tblTeamConfigurationTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The row field is assigned before this call because the alert cell takes it as
                // its ParentElement.
                InitializeTeamUserAlertElement();
                // Cells, not ChildElements, is the collection a table row uses for its contents,
                // so the cell is added there.
                _trTeamUserAlertRow.Cells.Add(_tdTeamUserAlert);
            }
        }

        /// <summary>
        /// Initialize MVCViewTableCell with id: '#tdTeamUserAlert'. Method should only be called from inside init cycle, it will force the rest 
        /// of the page element tree to also initialize (if defined as default children, and were not previously initialized). MVCViewElement.set_Model should base called prior to
        /// calling this element.
        /// </summary>
        public virtual void InitializeTeamUserAlertElement()
        {
            if (_tdTeamUserAlert == null)
            {
                // The cell spans three columns, so the alert occupies a full line under the team
                // rows instead of sitting in a single column.
                _tdTeamUserAlert = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdTeamUserAlert",
                    ParentElement = _trTeamUserAlertRow,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell field is set first so that the alert div built here can reference it as
                // its parent before being added below.
                InitializeTeamUserAlertTeamAlertDivElement();
                _tdTeamUserAlert.ChildElements.Add(_tdTeamUserAlertDivTeamAlertDiv);
                _tdTeamUserAlert.ColumnSpan = new IntValueWrapper(3);
            }
        }
        #endregion Methods
    }
}
