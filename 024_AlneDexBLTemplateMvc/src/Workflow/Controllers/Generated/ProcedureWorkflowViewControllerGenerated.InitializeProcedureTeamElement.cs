/*
 * Builds, on first use, the view elements of a procedure workflow page's team section: a "Team:"
 * label, two team-name links that redirect to the team detail page, a plain team-name span, and
 * the row that holds a team alert. Each Initialize method creates its element only while the
 * backing field is null, so repeated calls reuse the same instance. The elements attach to the
 * shared team cell container or to the team configuration table, so those fields are expected to
 * be set before these methods run. Visibility is given as delegates over the current dossier's
 * team and unique identifier. Any element whose text is a format wrapper also gets its format
 * values serialized into a data attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated {
    /// <summary>
    /// Controller representing user interface for AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel
    /// </summary>
    public abstract partial class ProcedureWorkflowViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel> {
        /// <summary>
        /// Creates the team caption label once, using one wrapper instance for its help text, title
        /// and text, so all three show the same string.
        /// </summary>
        public virtual void InitializeProcedureTeamElement() {
            if (this._lblProcedureTeam == null) {
                var s = new StringValueWrapper("Team:");
                this._lblProcedureTeam = new MVCViewLabel("BusinessLine.Workflow.ProcedureWorkflowView.lblProcedureTeam") {
                    Controller = this,
                    Id = "lblProcedureTeam",
                    CssClass = "Bold AskForARecommendationCompanyLink",
                    ParentElement = this._tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam,
                    HelpText = s,
                    Title = s,
                    Text = s,
                };
                // Runs only when the text is a format wrapper. Each format value becomes a node
                // with an empty key, and a missing value is stored as an empty string. The list is
                // written as JSON into the data-sentencevalues attribute, so a wrapper with two
                // values yields two nodes.
                if (this._lblProcedureTeam.Text is StringFormatValueWrapper) {
                    var jsonArguments = new List<dynamic>();
                    var stringFormatValueWrapper = (this._lblProcedureTeam.Text as StringFormatValueWrapper);
                    foreach (var wrapper in stringFormatValueWrapper.Values) {
                        jsonArguments.Add(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ComplexValueNode<string, string>(
                            string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    this._lblProcedureTeam.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonArguments);
                }
            }
        }
        /// <summary>
        /// Link for a dossier that has both a team and a unique identifier. Its text is the team's
        /// Name, read once at creation, or null when no team is set.
        /// </summary>
        public virtual void InitializeTeamDetail1P3GenElement() {
            if (this._lnkTeamDetail1P3Gen == null) {
                this._lnkTeamDetail1P3Gen = new MVCViewLink() {
                    Controller = this,
                    Id = "lnkTeamDetail1P3Gen",
                    CssClass = "FenlalioBlueButton AskForARecommendationCompanyLink",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                        // The delegate reads the model when it is invoked, not at creation, so
                        // visibility follows later changes to the dossier's team or identifier.
                        var valueWrapper = ((this.Model.CurrentDossier.Value.Team.Value != null) && (this.Model.CurrentDossier.Value.UniqueIdentifier.Value != null));
                        return valueWrapper;
                    }),
                    ParentElement = this._tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam,
                    Text = this.Model.CurrentDossier.Value.Team.Value != null ? ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamModelGenerated)this.Model.CurrentDossier.Value.Team.Value).Name : null,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Same format-argument serialization as the label: one empty-keyed node per format
                // value, with an empty string where a value is missing.
                if (this._lnkTeamDetail1P3Gen.Text is StringFormatValueWrapper) {
                    var jsonArguments = new List<dynamic>();
                    var stringFormatValueWrapper = (this._lnkTeamDetail1P3Gen.Text as StringFormatValueWrapper);
                    foreach (var wrapper in stringFormatValueWrapper.Values) {
                        jsonArguments.Add(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ComplexValueNode<string, string>(
                            string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    this._lnkTeamDetail1P3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonArguments);
                }
                // The redirect trigger is added only if a team exists when the link is created,
                // because the id argument casts the team and reads its Id, which would throw on
                // null. If a team is set only after creation, the link can become visible but has
                // no click trigger. Besides the team id, the redirect passes the dossier
                // identifier, a fixed false fromAPP flag and the current page URL and name as the
                // previous context.
                if (this.Model.CurrentDossier.Value.Team.Value != null) {
                this._lnkTeamDetail1P3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    AreaName = "ProcedureProfile",
                    ControllerName = "ProcedureProfileCatalogEditTeam",
                    ActionName = "Detail",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument() {
                            Name = "id",
                            Value = ((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)this.Model.CurrentDossier.Value.Team.Value).Id,
                        }, 
                        new MVCViewArgument() {
                            Name = "dossierUId",
                            Value = this.Model.CurrentDossier.Value.UniqueIdentifier,
                        }, 
                        new MVCViewArgument() {
                            Name = "fromAPP",
                            Value = new BooleanValueWrapper(false),
                        },
                        new MVCViewArgument() {
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl,
                        },
                        new MVCViewArgument() {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName,
                        }),
                });
                }
                // Passes this link to GetServiceActionConfiguration together with the action key
                // that matches the redirect target, controller ProcedureProfileCatalogEditTeam and
                // action Detail.
                this.GetServiceActionConfiguration(new List<string> {
                    "ProcedureProfileCatalogEditTeam.Detail",
                }, this._lnkTeamDetail1P3Gen);
            }
        }
        /// <summary>
        /// Counterpart of the first team link for a dossier that has a team but no unique
        /// identifier. The help text and title come from wrapper s, while the text is the team's
        /// Name.
        /// </summary>
        public virtual void InitializeTeamDetail2P3GenElement() {
            if (this._lnkTeamDetail2P3Gen == null) {
                var s = new StringValueWrapper("Model.CurrentDossier.Team.Name");
                this._lnkTeamDetail2P3Gen = new MVCViewLink("BusinessLine.Workflow.ProcedureWorkflowView.lnkTeamDetail2P3Gen") {
                    Controller = this,
                    Id = "lnkTeamDetail2P3Gen",
                    CssClass = "FenlalioBlueButton AskForARecommendationCompanyLink",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                        // Mirrors the first link's condition except for the identifier test. With
                        // a team set, an identifier shows the first link and a missing identifier
                        // shows this one.
                        var valueWrapper = ((this.Model.CurrentDossier.Value.Team.Value != null) && (this.Model.CurrentDossier.Value.UniqueIdentifier.Value == null));
                        return valueWrapper;
                    }),
                    ParentElement = this._tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam,
                    HelpText = s,
                    Title = s,
                    Text = this.Model.CurrentDossier.Value.Team.Value != null ? ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamModelGenerated)this.Model.CurrentDossier.Value.Team.Value).Name : null,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Same serialization of format values into data-sentencevalues as the other
                // elements.
                if (this._lnkTeamDetail2P3Gen.Text is StringFormatValueWrapper) {
                    var jsonArguments = new List<dynamic>();
                    var stringFormatValueWrapper = (this._lnkTeamDetail2P3Gen.Text as StringFormatValueWrapper);
                    foreach (var wrapper in stringFormatValueWrapper.Values) {
                        jsonArguments.Add(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ComplexValueNode<string, string>(
                            string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    this._lnkTeamDetail2P3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonArguments);
                }
                // Same null guard as the first link. This redirect omits the dossierUId argument,
                // consistent with this link being shown only when the identifier is null.
                if (this.Model.CurrentDossier.Value.Team.Value != null) {
                this._lnkTeamDetail2P3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    AreaName = "ProcedureProfile",
                    ControllerName = "ProcedureProfileCatalogEditTeam",
                    ActionName = "Detail",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument() {
                            Name = "id",
                            Value = ((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)this.Model.CurrentDossier.Value.Team.Value).Id,
                        }, 
                        new MVCViewArgument() {
                            Name = "fromAPP",
                            Value = new BooleanValueWrapper(false),
                        },
                        new MVCViewArgument() {
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl,
                        },
                        new MVCViewArgument() {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName,
                        }),
                });
                }
                // Registers the same action key as the first link, since both redirect to the same
                // Detail action.
                this.GetServiceActionConfiguration(new List<string> {
                    "ProcedureProfileCatalogEditTeam.Detail",
                }, this._lnkTeamDetail2P3Gen);
            }
        }
        /// <summary>
        /// Span that shows the team name as plain text, for the case where the dossier's team is
        /// not set.
        /// </summary>
        public virtual void InitializeTeamNameElement() {
            if (this._spnTeamName == null) {
                this._spnTeamName = new MVCViewSpan() {
                    Controller = this,
                    Id = "spnTeamName",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                        // With A meaning the team has no value and B meaning the identifier has no
                        // value, the expression (A || B) && (A || !B) reduces to A. For example,
                        // team set and identifier missing gives (false || true) && (false ||
                        // false), which is false; with no team the result is true whatever the
                        // identifier.
                        var valueWrapper = (((this.Model.CurrentDossier.Value.Team.HasValue == false) || (this.Model.CurrentDossier.Value.UniqueIdentifier.HasValue == false)) && ((this.Model.CurrentDossier.Value.Team.HasValue == false) || (this.Model.CurrentDossier.Value.UniqueIdentifier.HasValue)));
                        return valueWrapper;
                    }),
                    ParentElement = this._tblTeamConfigurationTableTrRow2WidgetTdCellTeamDivDivTeam,
                };
                // Text is set after construction. The chain checks, in order, that the dossier has
                // a value, its team has a value and the team's Name has a value, and only then
                // casts the team to read Name; otherwise the text is null.
                this._spnTeamName.Text = this.Model.CurrentDossier.HasValue
                    && this.Model.CurrentDossier.Value.Team.HasValue
                    && ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamModelGenerated)this.Model.CurrentDossier.Value.Team.Value).Name.HasValue
                        ? ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamModelGenerated)this.Model.CurrentDossier.Value.Team.Value).Name
                        : null;
                // Same serialization of format values into data-sentencevalues as the other
                // elements.
                if (this._spnTeamName.Text is StringFormatValueWrapper) {
                    var jsonArguments = new List<dynamic>();
                    var stringFormatValueWrapper = (this._spnTeamName.Text as StringFormatValueWrapper);
                    foreach (var wrapper in stringFormatValueWrapper.Values) {
                        jsonArguments.Add(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ComplexValueNode<string, string>(
                            string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    this._spnTeamName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonArguments);
                }
            }
        }
        /// <summary>
        /// Creates the alert row in the team configuration table and fills its single cell.
        /// </summary>
        public virtual void InitializeTeamUserAlertRowElement() {
            if (this._trTeamUserAlertRow == null) {
                this._trTeamUserAlertRow = new MVCViewTableRow() {
                    Controller = this,
                    Id = "trTeamUserAlertRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                        // ShowTeamAlert holds a nested value, so the row is visible only when the
                        // wrapper has a value and its inner value is exactly true. A missing
                        // value, false or null hides the row.
                        var valueWrapper = ((this.Model.ShowTeamAlert.HasValue && (this.Model.ShowTeamAlert.Value.Value == true)));
                        return valueWrapper;
                    }),
                    ParentElement = this._tblTeamConfigurationTable,
                };
                // The cell collection is created before the alert cell is built.
                // InitializeTeamUserAlertElement must run before the Add call because it fills
                // _tdTeamUserAlert; otherwise the field added here could still be null.
                this._trTeamUserAlertRow.Cells = new MVCViewTableCellCollection();
                this.InitializeTeamUserAlertElement();
                this._trTeamUserAlertRow.Cells.Add(this._tdTeamUserAlert);
            }
        }
    }
}
