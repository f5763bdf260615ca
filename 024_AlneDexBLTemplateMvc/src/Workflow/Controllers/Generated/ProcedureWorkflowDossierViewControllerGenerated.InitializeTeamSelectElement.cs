/*
 * Builds the team part of a dossier workflow view: a team dropdown, a detail link, and the table
 * rows and cells that hold them. Each Initialize method creates its element only while the backing
 * field is still null. It then points the new element at a parent held in another field. A row
 * method creates the row, then calls the child initializers and adds each child to its Cells
 * collection. A parent's field must be set before its children are created, or their ParentElement
 * is captured as null. The dropdown reports a changed team through an ajax action, and the link
 * redirects to a team detail page.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated {
    using System;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;

    public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel> {

        public virtual void InitializeTeamSelectElement() {
            // The null check makes repeated calls keep the first element and stops a second
            // OnChange trigger from being added.
            if ((_selTeamSelect == null)) {
                // One empty wrapper is shared by HelpText and Title, so both show the same empty
                // text.
                var text = new StringValueWrapper("");
                // AddDefaultOption is false, so the list holds only the teams in AvaiableTeams
                // with no blank entry. The control is enabled only when both CanChangeTeam and
                // HasAccessToManageTeam are exactly true; a null flag disables it.
                _selTeamSelect = new MVCViewSelect("BusinessLine.Workflow.ProcedureWorkflowDossierView.selTeamSelect") {
                    Controller = this,
                    Id = "selTeamSelect",
                    Name = "selTeamSelect",
                    ValueNode = ((Func<INode>)(() => {
                        // ValueNode is a delegate, so the Id node is read from the model each time
                        // it is evaluated rather than once at creation.
                        return Model.DossierTeam.Value.Id;
                    })),
                    Width = new System.Web.UI.WebControls.Unit("200px"),
                    IsEnabled = ((object.Equals(Model.CanChangeTeam.Value, true) && object.Equals(Model.HasAccessToManageTeam.Value, true))),
                    ParentElement = _tblTeamConfigurationTableTrRow2EditTdCell2edit,
                    HelpText = text,
                    Title = text,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Normal,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel>(Model.AvaiableTeams, new MVCViewOptionValueNodeCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel>(((Func<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption>)((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode item) => {
                            // One option is built per team node. Selected is true only when the
                            // dossier's team Id has a value equal to this item's Id; for example,
                            // with dossier team Id 7 and items 3 and 7, only the second option is
                            // selected. With no dossier team Id, no option is selected.
                            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption() {
                                Text = item.Value.Name,
                                Value = item.Value.Id,
                                Selected = ((Model.DossierTeam.Value.Id.HasValue && Model.DossierTeam.Value.Id.Value.Equals(item.Value.Id.Value)))
                            };
                        })))),
                };
                // Changing the selection calls UpdateViewStatus on this controller by ajax with
                // GET. The form is blocked while the call runs.
                _selTeamSelect.OnChange.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureWorkflowDossierView",
                    ActionName = "UpdateViewStatus",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // The teamId value is taken from the select's current form value
                                // and URI-encoded. The delegate returns the field, so the element
                                // is looked up when the trigger fires.
                                Name = "teamId",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = (delegate () {
                                        return _selTeamSelect;
                                    }),
                                    AddEncodeUri = true,
                                },
                            }}),
                });
                // The node gets an identifier named after the select only when a dossier team
                // exists, its Id node is non-null and that node is enabled. Otherwise NodeId is
                // left as it was.
                if ((Model.DossierTeam.HasValue
                            && (object.ReferenceEquals(Model.DossierTeam.Value.Id, null) == false)
                            && Model.DossierTeam.Value.Id.IsEnabled)) {
                    Model.DossierTeam.Value.Id.NodeId = new MVCViewElementNodeIdentifier(Model.DossierTeam.Value.Id) {
                        Name = "selTeamSelect",
                    };
                }
                // The action key passed here matches the controller and action used by the change
                // trigger above.
                GetServiceActionConfiguration(new string[] {
                            "ProcedureWorkflowDossierView.UpdateViewStatus",
                        }, _selTeamSelect);
            }
        }

        /// <summary>
        /// Same create-once pattern as the dropdown, with a "Detail" text used for HelpText, Title
        /// and Text.
        /// </summary>
        public virtual void InitializeTeamDetailP3GenElement() {
            if ((_lnkTeamDetailP3Gen == null)) {
                var text = new StringValueWrapper("Detail");
                _lnkTeamDetailP3Gen = new MVCViewLink("BusinessLine.Workflow.ProcedureWorkflowDossierView.lnkTeamDetailP3Gen") {
                    Controller = this,
                    Id = "lnkTeamDetailP3Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(((Func<bool?>)(() => {
                        // Visibility is re-evaluated on each read. The link shows only when a
                        // dossier team exists and its Id has a value.
                        return new bool?((Model.DossierTeam.HasValue && Model.DossierTeam.Value.Id.HasValue));
                    }))),
                    CssClass = "PaddingLeft10",
                    ParentElement = _tblTeamConfigurationTableTrRow2EditTdCell2edit,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(((Func<bool>)(() => {
                        // The delegate always returns false, so the redirect opens in the same
                        // window.
                        return false;
                    }))),
                };
                // Only a format wrapper carries values to expose. Each value becomes an entry with
                // an empty Name, and a missing value becomes an empty string. The list is
                // serialized into the data-sentencevalues attribute.
                if ((_lnkTeamDetailP3Gen.Text is StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> paramValuesParam = new System.Collections.Generic.List<object>();
                    var text3 = (_lnkTeamDetailP3Gen.Text as StringFormatValueWrapper);
                    foreach (var param in text3.Values) {
                        paramValuesParam.Add(new {
                            Name = string.Empty,
                            Value = (param.HasValue ? param.Value : string.Empty),
                        });
                    }
                    _lnkTeamDetailP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramValuesParam);
                }
                // Clicking redirects to Detail in the ProcedureProfile area. It passes the team
                // id, the dossier's unique identifier, fromAPP as false, and the current URL and
                // page name as the previous context.
                _lnkTeamDetailP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    AreaName = "ProcedureProfile",
                    ControllerName = "ProcedureProfileCatalogEditTeam",
                    ActionName = "Detail",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // Unlike the visibility delegate, this reads
                                // Model.DossierTeam.Value when the element is created, not when
                                // the link is clicked.
                                Name = "id",
                                Value = Model.DossierTeam.Value.Id,
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "dossierUId",
                                Value = Model.CurrentDossier.Value.UniqueIdentifier,
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "fromAPP",
                                Value = new BooleanValueWrapper(false),
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "prevCtxUrl",
                                Value = Model.CurrentUrl,
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "prevCtxLbl",
                                Value = Model.CurrentPageName,
                            }}),
                });
                // The key matches the redirect target's controller and action.
                GetServiceActionConfiguration(new string[] {
                            "ProcedureProfileCatalogEditTeam.Detail",
                        }, _lnkTeamDetailP3Gen);
            }
        }

        public virtual void InitializeTeamConfigurationTableRow2EditLinkDetailCellElement() {
            if ((_tblTeamConfigurationTableTrRow2EditTdLinkDetailCell == null)) {
                // A leaf cell under the Row2Edit row with the "Validation" class and no children
                // of its own.
                _tblTeamConfigurationTableTrRow2EditTdLinkDetailCell = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblTeamConfigurationTable_trRow2Edit_tdLinkDetailCell",
                    CssClass = "Validation",
                    ParentElement = _tblTeamConfigurationTableTrRow2Edit,
                };
            }
        }

        public virtual void InitializeTeamConfigurationTableRow2WidgetElement() {
            if ((_tblTeamConfigurationTableTrRow2Widget == null)) {
                // object.Equals makes the row visible only when ViewMode is exactly "WIDGET". A
                // null or differently cased value hides it.
                _tblTeamConfigurationTableTrRow2Widget = new MVCViewTableRow() {
                    Controller = this,
                    Id = "tblTeamConfigurationTable_trRow2Widget",
                    IsVisible = new DelegateValueWrapper<bool?>(((Func<bool?>)(() => {
                        return new bool?(object.Equals(Model.ViewMode.Value, "WIDGET"));
                    }))),
                    ParentElement = _tblTeamConfigurationTable,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(),
                };
                // The row field is assigned before this call, so each child cell captures the row
                // as its parent. The order of the Add calls fixes the cell order: label cell,
                // dossier link cell, then link cell.
                InitializeTeamConfigurationTableRow2WidgetCell2widgetElement();
                _tblTeamConfigurationTableTrRow2Widget.Cells.Add(_tblTeamConfigurationTableTrRow2WidgetTdCell2widget);
                InitializeTeamConfigurationTableRow2WidgetLinkDetailCellDossierElement();
                _tblTeamConfigurationTableTrRow2Widget.Cells.Add(_tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDossier);
                InitializeTeamConfigurationTableRow2WidgetLinkDetailCellElement();
                _tblTeamConfigurationTableTrRow2Widget.Cells.Add(_tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell);
            }
        }

        public virtual void InitializeTeamConfigurationTableRow2WidgetCell2widgetElement() {
            if ((_tblTeamConfigurationTableTrRow2WidgetTdCell2widget == null)) {
                // A label cell whose ChildElements collection starts empty and is filled just
                // below.
                _tblTeamConfigurationTableTrRow2WidgetTdCell2widget = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblTeamConfigurationTable_trRow2Widget_tdCell2widget",
                    CssClass = "Label",
                    ParentElement = _tblTeamConfigurationTableTrRow2Widget,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // If the label was already initialized, the existing instance is the one added
                // here.
                InitializebTeamnbspnbsp0bGenElement();
                _tblTeamConfigurationTableTrRow2WidgetTdCell2widget.ChildElements.Add(_lblbTeamnbspnbsp0bGen);
            }
        }
    }
}
