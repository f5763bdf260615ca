/*
 * Builds, on demand, the view elements of a management page: three bulk-action links (Activate,
 * Deactivate, Delete) and a table cell holding a "Views" link box with six perspective links. Each
 * Initialize method builds its element only while its backing field is null, stores it in a
 * protected field and reuses that cached instance on later calls. Each action link gets a redirect
 * trigger that targets the ProcedureProfileCatalogTeamManagementBulkAction controller and carries
 * the current page context and the catalog name and version from the model's search criteria. The
 * Model must be populated before the link initializers run. The row field must be set before the
 * cell initializers run, because each cell copies it as its parent at build time. The box-folders
 * cell initializer sets its own field first, then builds the box, which reads that field as its
 * parent and then builds and adds the six perspective links.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// ProcedureProfileCatalogTeamManagement generated controller object
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        
        #region Fields
        /// <summary>
        /// Used as the AreaName of every redirect trigger below; it holds the same value that the
        /// AreaName property returns.
        /// </summary>
        private const string AREA_NAME = "ProcedureProfile";
        /// <summary>
        /// Read as the ParentElement of the separator and box-folders cells at the moment those
        /// cells are built, so a value assigned after that point never reaches cells that already
        /// exist.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        /// <summary>
        /// The three action links stay null until their Initialize method runs; the null check
        /// there is what keeps each link, and its single OnClick trigger, from being built twice.
        /// </summary>
        protected MVCViewLink _lnkActivateBoxLink;
        protected MVCViewLink _lnkDeactivateBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// The "Views" link box, parented to the box-folders cell and filled with the six
        /// perspective links below.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        /// <summary>
        /// The six perspective links are built from the box initializer and added to the box's
        /// Fields in the order they are declared here.
        /// </summary>
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewLink _lnkActivePerspectiveBoxLink;
        protected MVCViewLink _lnkInactivePerspectiveBoxLink;
        protected MVCViewLink _lnkBuyerSidePerspectiveBoxLink;
        protected MVCViewLink _lnkSupplierSidePerspectiveBoxLink;
        #endregion
        
        #region Properties
        /// <summary>
        /// Matches the "BusinessLine" prefix of every element key built in this class and the
        /// ReleaseName given to the link box.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        public override string AreaName
        {
            get
            {
                return "ProcedureProfile";
            }
        }
        public override string ControllerName
        {
            get
            {
                // Matches the third segment of the dotted element keys, such as
                // "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkActivateBoxLink".
                return "ProcedureProfileCatalogTeamManagement";
            }
        }
        #endregion
        
        #region Initializers
        /// <summary>
        /// Builds the Activate link once, gives it a redirect trigger to the bulk Activate action,
        /// publishes it in ViewData and passes it with its service action name to
        /// GetServiceActionConfiguration. A second call finds the field set and does nothing, so no
        /// duplicate trigger is added.
        /// </summary>
        public virtual void InitializeActivateBoxLinkElement()
        {
            if (this._lnkActivateBoxLink == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated current = this;
                // One wrapper instance is assigned to HelpText, Title and Text, so all three show
                // the same "Activate" string.
                StringValueWrapper helpTextAndTitleValueWrapper = new StringValueWrapper("Activate");
                MVCViewLink local = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkActivateBoxLink");
                local.Controller = this;
                #pragma warning disable 708
				local.Id = "lnkActivateBoxLink";
                #pragma warning restore 708
				local.HelpText = helpTextAndTitleValueWrapper;
                local.Title = helpTextAndTitleValueWrapper;
                local.Text = helpTextAndTitleValueWrapper;
                MVCViewLink returnResult = local;
                // The delegate always returns false, so the link never opens a new window.
                returnResult.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                // The field is assigned here, before the trigger and ViewData steps, because those
                // steps reach the link through the field rather than through the local.
                current._lnkActivateBoxLink = returnResult;
                
                // Runs only when Text is a format wrapper. Each of its values becomes an entry
                // with an empty originalTag and the value's string, or an empty string when it has
                // no value. For example, values "A" and an unset one give
                // [{originalTag:"",stringValue:"A"},{originalTag:"",stringValue:""}]. The list is
                // serialized into the data-sentencevalues attribute.
                if ((this._lnkActivateBoxLink.Text) is StringFormatValueWrapper)
                {
                    List<object> modifiedSentenceTags = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._lnkActivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sv in stringFormatValueWrapper.Values)
                    {
                        modifiedSentenceTags.Add(new 
                        {
                            originalTag = string.Empty,
                            stringValue = (sv as IValueWrapper)
                            .HasValue
                            ? ((IValueWrapper<string>)sv).Value
                            : string.Empty
                        });
                    }
                    
                    _lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(modifiedSentenceTags);
                }
                
                #pragma warning disable 618
				// The trigger's arguments are built once, now, so later changes to
				// CurrentPerspective or InitAction are not seen: both are turned into strings
				// here. SearchCriteria.Value is cast to the indexed search parameters model. A
				// value of another type throws InvalidCastException, and a null value throws
				// NullReferenceException when CatalogName is read.
				this._lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
                    ActionName = "Activate",
                    Arguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument
                                    {
                                        Name = "prevCtxUrl",
                                            Value = this.Model.CurrentUrl
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "prevCtxLbl",
                                            Value = this.Model.CurrentPageName
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "perspective",
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "initAction",
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "catalogName",
                                            Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogName
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "catalogVersion",
                                            Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogVersion
                                    }
                                )
                });
                #pragma warning restore 618
                
                // Stored under a key equal to the link's Id, so a view can fetch the element by
                // that name.
                this.ViewData["lnkActivateBoxLink"] = this._lnkActivateBoxLink;
                
                // The service action name is built as "controller.action" and names the same
                // controller and action as the redirect trigger above.
                this.GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogTeamManagementBulkAction.Activate" }, this._lnkActivateBoxLink);
            }
        }
        
        /// <summary>
        /// Same pattern as the Activate link. Only the text, key, Id, ViewData key and target
        /// action differ, here all "Deactivate".
        /// </summary>
        public virtual void InitializeDeactivateBoxLinkElement()
        {
            if (this._lnkDeactivateBoxLink == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated current = this;
                StringValueWrapper helpTextAndTitleValueWrapper = new StringValueWrapper("Deactivate");
                MVCViewLink local = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkDeactivateBoxLink");
                local.Controller = this;
                #pragma warning disable 708
				local.Id = "lnkDeactivateBoxLink";
                #pragma warning restore 708
				local.HelpText = helpTextAndTitleValueWrapper;
                local.Title = helpTextAndTitleValueWrapper;
                local.Text = helpTextAndTitleValueWrapper;
                MVCViewLink returnResult = local;
                returnResult.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                current._lnkDeactivateBoxLink = returnResult;
                
                // As with Activate, this branch runs only if Text is a format wrapper; it copies
                // each value's string, or an empty string for an unset value, into
                // data-sentencevalues.
                if ((this._lnkDeactivateBoxLink.Text) is StringFormatValueWrapper)
                {
                    List<object> modifiedSentenceTags = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sv in stringFormatValueWrapper.Values)
                    {
                        modifiedSentenceTags.Add(new 
                        {
                            originalTag = string.Empty,
                            stringValue = (sv as IValueWrapper)
                            .HasValue
                            ? ((IValueWrapper<string>)sv).Value
                            : string.Empty
                        });
                    }
                    
                    _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(modifiedSentenceTags);
                }
                
                #pragma warning disable 618
				// Carries the same six arguments as the Activate trigger, also evaluated once when
				// the trigger is built, but redirects to the Deactivate action.
				this._lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
                    ActionName = "Deactivate",
                    Arguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument
                                    {
                                        Name = "prevCtxUrl",
                                            Value = this.Model.CurrentUrl
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "prevCtxLbl",
                                            Value = this.Model.CurrentPageName
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "perspective",
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "initAction",
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "catalogName",
                                            Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogName
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "catalogVersion",
                                            Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogVersion
                                    }
                                )
                });
                #pragma warning restore 618
                
                this.ViewData["lnkDeactivateBoxLink"] = this._lnkDeactivateBoxLink;
                
                this.GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogTeamManagementBulkAction.Deactivate" }, this._lnkDeactivateBoxLink);
            }
        }
        
        /// <summary>
        /// Same pattern as the Activate link, with "Delete" as the text, Id suffix and target
        /// action.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            if (this._lnkDeleteBoxLink == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated current = this;
                StringValueWrapper helpTextAndTitleValueWrapper = new StringValueWrapper("Delete");
                MVCViewLink local = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkDeleteBoxLink");
                local.Controller = this;
                #pragma warning disable 708
				local.Id = "lnkDeleteBoxLink";
                #pragma warning restore 708
				local.HelpText = helpTextAndTitleValueWrapper;
                local.Title = helpTextAndTitleValueWrapper;
                local.Text = helpTextAndTitleValueWrapper;
                MVCViewLink returnResult = local;
                returnResult.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                current._lnkDeleteBoxLink = returnResult;
                
                if ((this._lnkDeleteBoxLink.Text) is StringFormatValueWrapper)
                {
                    List<object> modifiedSentenceTags = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sv in stringFormatValueWrapper.Values)
                    {
                        modifiedSentenceTags.Add(new 
                        {
                            originalTag = string.Empty,
                            stringValue = (sv as IValueWrapper)
                            .HasValue
                            ? ((IValueWrapper<string>)sv).Value
                            : string.Empty
                        });
                    }
                    
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(modifiedSentenceTags);
                }
                
                #pragma warning disable 618
				// Redirects to the bulk Delete action with the same six arguments. The same cast
				// and null rules apply to the search criteria here.
				this._lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogTeamManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(
                                    new MVCViewArgument
                                    {
                                        Name = "prevCtxUrl",
                                            Value = this.Model.CurrentUrl
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "prevCtxLbl",
                                            Value = this.Model.CurrentPageName
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "perspective",
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "initAction",
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "catalogName",
                                            Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogName
                                    },
                                    new MVCViewArgument
                                    {
                                        Name = "catalogVersion",
                                            Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogVersion
                                    }
                                )
                });
                #pragma warning restore 618
                
                this.ViewData["lnkDeleteBoxLink"] = this._lnkDeleteBoxLink;
                
                this.GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogTeamManagementBulkAction.Delete" }, this._lnkDeleteBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the 2% wide separator cell once. It has no child elements and takes the row
        /// field's current value as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated current = this;
                // Built with null where the links pass a dotted key string; only the Id set below
                // identifies it.
                MVCViewTableCell local = new MVCViewTableCell(null);
                local.Controller = this;
                #pragma warning disable 708
				local.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1";
                #pragma warning restore 708
				local.Width = new Unit("2%");
                #pragma warning disable 708
				local.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                #pragma warning restore 708
				current._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = local;
            }
        }
        
        /// <summary>
        /// Builds the 32% wide box-folders cell, gives it a new child collection and adds the
        /// "Views" link box to it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated current = this;
                MVCViewTableCell local0 = new MVCViewTableCell(null);
                local0.Controller = this;
                #pragma warning disable 708
				local0.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell";
                #pragma warning restore 708
				local0.Width = new Unit("32%");
                #pragma warning disable 708
				local0.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                #pragma warning restore 708
				// Set before the box initializer is called because that initializer reads this
				// field as the box's ParentElement. Reversing the two steps would leave the box
				// with a null parent on its first build.
				current._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = local0;
                MVCViewTableCell returnResult = local0;
                // A fresh collection, so the cell holds only the box added below.
                returnResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The box initializer is guarded by its own null check. If the box was already
                // built, it is added here as it is, keeping the parent it was given then.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                #pragma warning restore 708
				returnResult.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        
        /// <summary>
        /// Builds the link box once, sets its parent to the box-folders cell, builds the six
        /// perspective links and adds them to its Fields.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                ProcedureProfileCatalogTeamManagementControllerGenerated current = this;
                // The empty wrapper serves as help text and as a provisional title; the title is
                // replaced with "Views" further down.
                StringValueWrapper helpTextAndTitleValueWrapper = new StringValueWrapper("");
                MVCViewLinkBoxWidget local = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders");
                local.Controller = this;
                #pragma warning disable 708
				local.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders";
                #pragma warning restore 708
				local.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
                local.HelpText = helpTextAndTitleValueWrapper;
                local.Title = helpTextAndTitleValueWrapper;
                local.ReleaseName = "BusinessLine";
                // Ignores folderName and returns the given folderLabel wrapped as it is, so folder
                // captions are shown without translation.
                local.TranslatedTextFunction = (folderName,folderLabel) => {
                                                                  return new StringValueWrapper(folderLabel);
                                                              };
                MVCViewLinkBoxWidget returnResult = local;
                // Cached before the perspective links are built, so the box field is already set
                // when those initializers run.
                current._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = returnResult;
                //link
                InitializeLastModifiedPerspectiveBoxLinkElement();
                // The six perspective links must each be built before their fields are added
                // below; the order of the Add calls sets the order they appear in the box.
                InitializeAllPerspectiveBoxLinkElement();
                InitializeActivePerspectiveBoxLinkElement();
                InitializeInactivePerspectiveBoxLinkElement();
                InitializeBuyerSidePerspectiveBoxLinkElement();
                InitializeSupplierSidePerspectiveBoxLinkElement();
                #pragma warning restore 708
				// Replaces the empty title set earlier.
				returnResult.Title = new StringValueWrapper("Views");
                // Adds whatever each field holds at this point; a perspective initializer that
                // left its field null would leave a null entry here.
                returnResult.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
                returnResult.Fields.Add(this._lnkAllPerspectiveBoxLink);
                returnResult.Fields.Add(this._lnkActivePerspectiveBoxLink);
                returnResult.Fields.Add(this._lnkInactivePerspectiveBoxLink);
                returnResult.Fields.Add(this._lnkBuyerSidePerspectiveBoxLink);
                returnResult.Fields.Add(this._lnkSupplierSidePerspectiveBoxLink);
            }
        }
        #endregion
    }
}
