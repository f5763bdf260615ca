/*
 * Builds, on demand, part of the element tree for the company type management page: the separator
 * row in the middle form, the bottom row of the main table, a nested table holding a row of boxes,
 * and an "Options" link box with Create, Activate and Deactivate links. Each Initialize method
 * returns at once if its backing field is already set, so calling it again leaves the tree as it
 * is. Otherwise it creates the element with Controller set to this, a fixed Id and ParentElement
 * read from the parent's field, then initializes and attaches its children. Because ParentElement
 * is read when the child is created, a parent's field has to be assigned before its children are
 * initialized. The link methods also read Model, attach click redirects, store the link in
 * ViewData and pass it to GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Companies.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.CommunityManagement;
using AlneDex.Services.Community.Contracts.CompanyManagement;
using AlneDex.Services.Community.Contracts.ComplaintManagement;
using AlneDex.Services.Community.Contracts.ProfessionalAssociationRelationTypeManagement;
using AlneDex.Services.Community.Contracts.UserManagement;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Clients;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Endpoints;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.ReferenceData.Services.Contracts.AdminAreaUserManagement;
using Fenlalio.ReferenceData.Services.Contracts.ApplicationUserManagement;
using Fenlalio.ReferenceData.Services.Contracts.PersonalizationManagement;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated 
{
	public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
    {
        #region Presentation Construction Methods

        /// <summary>
        /// Builds the second separator row of the middle form table with one cell. Its
        /// ParentElement comes from _tblMainTableTrRowMiddleTdCell1TblForm, so that table should be
        /// created first or the row's parent is left null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The Cells collection is created before the child initializer runs so the cell
                // can be added straight after; the cell itself reads this row's field as its
                // parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);

            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // The cell holds no child elements; its only job is to carry the FormSeparator CSS
                // class.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                };
            }
        }

        /// <summary>
        /// Builds the bottom row of the main table. It depends on _tblMainTable being set already,
        /// because that field becomes the row's ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable,
                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                // The cell field is read only after its initializer has run, which makes sure a
                // cell object rather than null is added.
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);

            }
        }

        /// <summary>
        /// Builds the single cell of the bottom row, which wraps the nested links table in its
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom,
                };
                // Cells store nested elements in ChildElements, while rows store cells in Cells;
                // mixing the two up would put children in a collection the other element type does
                // not use.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);

            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // Nested table styled with the LinksContainer class; it holds the row of boxes
                // built by the method below.
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                };
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);

            }
        }

        /// <summary>
        /// Builds the row of boxes and fills it with five cells in a fixed order: options,
        /// separator, folders, separator, tools. The order of the Add calls is the left-to-right
        /// order of the cells in the row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Each initializer runs just before its field is added, so every Add receives the
                // cell the matching initializer has just built, or the existing one if it was
                // already built.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);

            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // The options cell takes 32% of the row width and holds the Options link box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);

            }
        }

        /// <summary>
        /// Builds the link box widget and fills its Fields with the four option links, in the order
        /// Create, Activate, Deactivate, Delete.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                var boxTitleBoxOptionsValue = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Companies.CompanyTypeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = boxTitleBoxOptionsValue,
                    Title = boxTitleBoxOptionsValue,
                };
                // The links are initialized before they are added to Fields. Each initializer
                // returns early once its field is set, so links that already exist are reused
                // rather than rebuilt.
                InitializeCreateBoxLinkElement();
                InitializeActivateBoxLinkElement();
                InitializeDeactivateBoxLinkElement();
                InitializeDeleteBoxLinkElement();
                // The title is assigned after the object initializer, so the box shows "Options"
                // and not the shared wrapper it was constructed with.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);

            }
        }

        /// <summary>
        /// Builds the Create link, which sends the user to the CompanyTypeEdit Create action and
        /// passes along the current page so that page can be returned to.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (_lnkCreateBoxLink == null)
            {
                // One wrapper serves as the link's help text, title and visible text, so all three
                // read the same value.
                var linkLinkValue = new StringValueWrapper("Create");
                _lnkCreateBoxLink = new MVCViewLink("Community.Companies.CompanyTypeManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = linkLinkValue,
                    Title = linkLinkValue,
                    Text = linkLinkValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        return false;
                    }),
                };
                // This block runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into a label/value pair with an empty label, using an empty string
                // when a value is missing. For example, values "A" and one without a value become
                // [{label:"",value:"A"},{label:"",value:""}], serialized into the
                // data-sentencevalues HTML attribute.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valuesCollection = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in valuesCollection.Values)
                    {
                        sentenceValues.Add( new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty } );
                    }
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger redirects within the current area. prevCtxUrl and prevCtxLbl
                // pass the Model's CurrentUrl and CurrentPageName values as they are, so Model has
                // to be available when this method runs.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AreaName,
                    ControllerName = "CompanyTypeEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl,
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName,
                        },
                    }),
                });
                //Preserving the menu definition to be sent to view in order to correctly fill in some specific helper elements
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;

                // The key "CompanyTypeEdit.Create" names the same controller and action as the
                // redirect, so the configuration looked up matches the target of the link.
                GetServiceActionConfiguration(new List<string> { "CompanyTypeEdit.Create" }, _lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Builds the Activate link. It redirects to the Activate action of
        /// CompanyTypeManagementBulkAction and carries two more arguments than the Create link:
        /// perspective and initAction.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (_lnkActivateBoxLink == null)
            {
                // As with Create, the same wrapper supplies HelpText, Title and Text.
                var linkLinkValue = new StringValueWrapper("Activate");
                _lnkActivateBoxLink = new MVCViewLink("Community.Companies.CompanyTypeManagement.lnkActivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivateBoxLink",
                    HelpText = linkLinkValue,
                    Title = linkLinkValue,
                    Text = linkLinkValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        return false;
                    }),
                };
                // Same conversion of format values into the data-sentencevalues attribute as for
                // the Create link. It is skipped when Text is a plain wrapper that is not a
                // StringFormatValueWrapper.
                if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valuesCollection = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in valuesCollection.Values)
                    {
                        sentenceValues.Add( new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty } );
                    }
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Unlike prevCtxUrl and prevCtxLbl, perspective and initAction are turned into
                // strings with ToString when the link is built. Since the link is built only once,
                // later changes to those Model values do not change the argument.
                _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AreaName,
                    ControllerName = "CompanyTypeManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl,
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName,
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                    }),
                });
                //Preserving the menu definition to be sent to view in order to correctly fill in some specific helper elements
                ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;

                // The key matches the redirect target CompanyTypeManagementBulkAction.Activate,
                // tying the link to that action's service configuration.
                GetServiceActionConfiguration(new List<string> { "CompanyTypeManagementBulkAction.Activate" }, _lnkActivateBoxLink);
            }
        }

        /// <summary>
        /// Builds the Deactivate link. It has the same structure and arguments as Activate and
        /// differs only in its text, Id, action name and configuration key.
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if (_lnkDeactivateBoxLink == null)
            {
                var linkLinkValue = new StringValueWrapper("Deactivate");
                _lnkDeactivateBoxLink = new MVCViewLink("Community.Companies.CompanyTypeManagement.lnkDeactivateBoxLink")
                {
                    Controller = this,
                    Id = "lnkDeactivateBoxLink",
                    HelpText = linkLinkValue,
                    Title = linkLinkValue,
                    Text = linkLinkValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        return false;
                    }),
                };
                // Sentence values are serialized only when Text is a StringFormatValueWrapper, as
                // in the other link initializers.
                if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valuesCollection = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in valuesCollection.Values)
                    {
                        sentenceValues.Add( new { label = string.Empty, value = value.HasValue ? value.Value : string.Empty } );
                    }
                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Sends the user to the Deactivate bulk action with the current URL, page name,
                // perspective and initial action. The last two are captured as strings when the
                // link is first built.
                _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AreaName,
                    ControllerName = "CompanyTypeManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl,
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName,
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                    }),
                });
                //Preserving the menu definition to be sent to view in order to correctly fill in some specific helper elements
                ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;

                // The configuration key names CompanyTypeManagementBulkAction.Deactivate, matching
                // the redirect above.
                GetServiceActionConfiguration(new List<string> { "CompanyTypeManagementBulkAction.Deactivate" }, _lnkDeactivateBoxLink);
            }
        }

        #endregion
	}
}
