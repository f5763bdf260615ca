/*
 * Builds part of a controller's view-element tree on demand: two narrow separator cells, a wider
 * cell holding a link box, and four folder links inside that box. Each Initialize method creates
 * its element only while its backing field is null, so later calls reuse the first instance. The
 * box-cell method calls the box method, and the box method calls the four link methods before
 * adding the links to its Fields. Each element copies its parent's field into ParentElement when
 * it is created, so the parent must already exist. Each link, when clicked, sends an Ajax GET to
 * the Folder action, and each link is also stored in ViewData and passed to
 * GetServiceActionConfiguration.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Files;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Serializers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Framework;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.Clients;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Formatters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// MVC Controller <c>CompanyRegistrationConfirmationManagementControllerGenerated</c> (This is a <b>generated</b> Controller) <br/>
    /// Defined in <c>/code/Community/BusinessMvcLib/Controllers/Generated/CompanyRegistrationConfirmationManagementControllerGenerated.cs</c>.
    /// </summary>
    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<Models.CompanyRegistrationConfirmationManagementModel>
    {
#region InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1 Method

        /// <summary>
        /// Initialize View Element: tblMainTable.trRowBottom.tdCell1.tblForm.trBoxes.tdSeparatorCell1
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // The null check makes this a one-time setup: a second call does nothing, even if the
            // parent row was created or replaced in the meantime.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // ParentElement takes the row field's value at this moment, so the row must be
                // initialized first or this cell is left with a null parent. Together with the
                // other separator and the folders cell, the cells built here take 2% + 2% + 32% =
                // 36% of the row width.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

#endregion

#region InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCell Method

        /// <summary>
        /// Initialize View Element: tblMainTable.trRowBottom.tdCell1.tblForm.trBoxes.tdBoxFoldersCell
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // As with the separators, the cell is built once and its parent row must already
            // exist.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                // ChildElements starts as an empty collection so the box can be added to it just
                // below.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                // This call comes after the cell field is assigned, so the box's ParentElement
                // points at this cell. Run in the other order, a newly created box would get a
                // null parent.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // The box is added only when the cell is first created, so the cell holds exactly
                // one child from this method.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

#endregion

#region InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFolders Method

        /// <summary>
        /// Initialize View Element: tblMainTable.trRowBottom.tdCell1.tblForm.trBoxes.tdBoxFoldersCell.boxBoxFolders
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // Creates the box and its four links once; later calls leave the existing box and its
            // Fields untouched.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // One empty wrapper serves as both HelpText and Title. Title is replaced with
                // "Views" further down, and HelpText stays empty.
                var boxFoldersEmptyValue = new StringValueWrapper("");
                // The string passed to the constructor is separate from Id: it is the dotted
                // controller path plus the element's Id.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = boxFoldersEmptyValue,
                    Title = boxFoldersEmptyValue,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) => {
                        // The label passed in is returned wrapped and unchanged, and the folder
                        // name is ignored. For example, ("All", "All") yields a wrapper holding
                        // "All".
                        return new StringValueWrapper(folderLabel);
                    }
                };

                // All four link fields are filled before the Fields.Add calls below, so none of
                // them is null when added. The links get no ParentElement here.
                this.InitializeLastModifiedPerspectiveBoxLinkElement();
                this.InitializeAllPerspectiveBoxLinkElement();
                this.InitializeActivePerspectiveBoxLinkElement();
                this.InitializeInactivePerspectiveBoxLinkElement();
                // Title is set after construction, so the box's title is "Views" while HelpText
                // keeps the empty wrapper.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // Fields receives the links in the order Last Modified, All, Active, Inactive,
                // matching the order of the initializer calls above.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
            }
        }

#endregion

#region InitializeLastModifiedPerspectiveBoxLink Method

        /// <summary>
        /// Initialize View Element: lnkLastModifiedPerspectiveBoxLink
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            // Built once; a later call keeps the click arguments that were captured the first
            // time.
            if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show "Last
                // Modified".
                var helpTextWrapper = new StringValueWrapper("Last Modified");
                _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = helpTextWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                
				// This branch runs only when Text is a StringFormatValueWrapper. Each of its
				// Values becomes an entry with an empty name, and a value that has none becomes an
				// empty string. For example, values "a" and an empty one give [{name:"",
				// value:"a"}, {name:"", value:""}], which is written to data-sentencevalues.
				if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper) {
					var sentenceValuesList = new List<object>();
					var stringWrapperValues = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in stringWrapperValues.Values) {
    					sentenceValuesList.Add(new {name = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
					_lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
                // Clicking sends an Ajax GET to the Folder action of
                // CompanyRegistrationConfirmationManagement in AREA_NAME, and the form is blocked
                // while the request runs.
                _lnkLastModifiedPerspectiveBoxLink.OnClick
                    .Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = @AREA_NAME,
                        ControllerName = "CompanyRegistrationConfirmationManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument {
								// CurrentPerspective and InitAction are read from Model now and
								// stored as strings, so Model must be non-null here. Their values
								// at initialization, not at click time, are what get sent.
								// folderName is fixed to "LastModified".
								Name = @"perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
new MVCViewArgument {
								Name = @"initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())},
new MVCViewArgument {
								Name = @"folderName",
								Value = new StringValueWrapper(@"LastModified")}})
                    });

                // The ViewData key matches the link's Id.
                ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
                // The configuration key is the controller, the action and the folder name joined
                // by dots.
                GetServiceActionConfiguration(new List<string> { "CompanyRegistrationConfirmationManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);
            }
        }

#endregion

#region InitializeAllPerspectiveBoxLink Method

        /// <summary>
        /// Initialize View Element: lnkAllPerspectiveBoxLink
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            // Same pattern as the Last Modified link, but with the "All" text, folder and
            // configuration key.
            if (_lnkAllPerspectiveBoxLink == null)
            {
                // One shared wrapper puts "All" in HelpText, Title and Text.
                var helpTextWrapper = new StringValueWrapper("All");
                _lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = helpTextWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                
				// Produces data-sentencevalues only when Text is a StringFormatValueWrapper,
				// mapping missing values to empty strings.
				if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper) {
					var sentenceValuesList = new List<object>();
					var stringWrapperValues = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in stringWrapperValues.Values) {
    					sentenceValuesList.Add(new {name = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
					_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
                // The request goes to the same Folder action as the other links; only the
                // folderName argument differs.
                _lnkAllPerspectiveBoxLink.OnClick
                    .Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = @AREA_NAME,
                        ControllerName = "CompanyRegistrationConfirmationManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument {
								// Perspective and initAction are captured from Model when the link
								// is built. folderName is "All".
								Name = @"perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
new MVCViewArgument {
								Name = @"initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())},
new MVCViewArgument {
								Name = @"folderName",
								Value = new StringValueWrapper(@"All")}})
                    });

                // Stored in ViewData under its Id so the view can find it.
                ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                // The key ends in ".All", matching folderName.
                GetServiceActionConfiguration(new List<string> { "CompanyRegistrationConfirmationManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);
            }
        }

#endregion

#region InitializeActivePerspectiveBoxLink Method

        /// <summary>
        /// Initialize View Element: lnkActivePerspectiveBoxLink
        /// </summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            // Built once, following the same steps as the other folder links.
            if (_lnkActivePerspectiveBoxLink == null)
            {
                // "Active" is used for HelpText, Title and Text.
                var helpTextWrapper = new StringValueWrapper("Active");
                _lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagement.lnkActivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivePerspectiveBoxLink",
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = helpTextWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                
				// Adds data-sentencevalues only for a StringFormatValueWrapper text, with each
				// missing value written as an empty string.
				if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper) {
					var sentenceValuesList = new List<object>();
					var stringWrapperValues = _lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in stringWrapperValues.Values) {
    					sentenceValuesList.Add(new {name = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
					_lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
                // Ajax GET to Folder, with the form blocked during the call.
                _lnkActivePerspectiveBoxLink.OnClick
                    .Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = @AREA_NAME,
                        ControllerName = "CompanyRegistrationConfirmationManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument {
								// The Model values are read at initialization. folderName is
								// "Active".
								Name = @"perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
new MVCViewArgument {
								Name = @"initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())},
new MVCViewArgument {
								Name = @"folderName",
								Value = new StringValueWrapper(@"Active")}})
                    });

                // The ViewData entry uses the same key as the Id.
                ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
                // The service key ends in ".Active", matching folderName.
                GetServiceActionConfiguration(new List<string> { "CompanyRegistrationConfirmationManagement.Folder.Active" }, _lnkActivePerspectiveBoxLink);
            }
        }

#endregion

#region InitializeInactivePerspectiveBoxLink Method

        /// <summary>
        /// Initialize View Element: lnkInactivePerspectiveBoxLink
        /// </summary>
        public virtual void InitializeInactivePerspectiveBoxLinkElement()
        {
            // Built once, following the same steps as the other folder links.
            if (_lnkInactivePerspectiveBoxLink == null)
            {
                // "Inactive" is used for HelpText, Title and Text.
                var helpTextWrapper = new StringValueWrapper("Inactive");
                _lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagement.lnkInactivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkInactivePerspectiveBoxLink",
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = helpTextWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                
				// Adds data-sentencevalues only for a StringFormatValueWrapper text, with each
				// missing value written as an empty string.
				if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper) {
					var sentenceValuesList = new List<object>();
					var stringWrapperValues = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in stringWrapperValues.Values) {
    					sentenceValuesList.Add(new {name = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
					_lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
                // Ajax GET to Folder, with the form blocked during the call.
                _lnkInactivePerspectiveBoxLink.OnClick
                    .Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = @AREA_NAME,
                        ControllerName = "CompanyRegistrationConfirmationManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument {
								// The Model values are read at initialization. folderName is
								// "Inactive".
								Name = @"perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
new MVCViewArgument {
								Name = @"initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())},
new MVCViewArgument {
								Name = @"folderName",
								Value = new StringValueWrapper(@"Inactive")}})
                    });

                // The ViewData entry uses the same key as the Id.
                ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
                // The service key ends in ".Inactive", matching folderName.
                GetServiceActionConfiguration(new List<string> { "CompanyRegistrationConfirmationManagement.Folder.Inactive" }, _lnkInactivePerspectiveBoxLink);
            }
        }

#endregion

#region InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2 Method

        /// <summary>
        /// Initialize View Element: tblMainTable.trRowBottom.tdCell1.tblForm.trBoxes.tdSeparatorCell2
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            // Same as the first separator: created once, 2% wide, with the row field it finds at
            // creation time as its parent.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                // The row field is copied into ParentElement at creation, so the row must be
                // initialized first.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

#endregion
    }
}
