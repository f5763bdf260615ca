/*
 * Builds three clickable links for a team-management screen: "Last Modified Team", "All Teams" and
 * "Active Team". Each initializer runs only while its backing field is null, so the first call
 * builds the link and later calls leave it unchanged. Each link uses one label for its help text,
 * title and text, and gets a GET Ajax trigger to the Folder action carrying the model's
 * perspective, init action, catalog name, catalog version and a fixed folder name. The finished
 * link is stored in ViewData under its id and then passed to GetServiceActionConfiguration with a
 * key that ends in the folder name. Model and Model.SearchCriteria.Value must be set before any
 * initializer is called, because the trigger arguments read them at build time.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Controllers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services;
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        #region Automatic Initialization

        /// <summary>Initializes the LastModified Perspective Box Link element.</summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            // Lazy guard: once the field holds a link, the whole body is skipped, so values read
            // from Model below reflect the model as it was on the first call only.
            if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                IValueWrapper<string> coalesceExpression = new StringValueWrapper("Last Modified Team");

                // The dotted string passed to the constructor is distinct from Id and combines the
                // business line, profile, controller and element id.
                _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = coalesceExpression,
                    Title = coalesceExpression,
                    Text = coalesceExpression,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This branch runs only when Text is a StringFormatValueWrapper. Here Text has
                // just been set to a StringValueWrapper, so whether it runs depends on how those
                // two types relate.
                if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value for the data-sentencevalues attribute.
                    List<object> data = new List<object>();
                    StringFormatValueWrapper sfvw = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    // For example, two values where the second has no value give [{value1:"",
                    // value2:"x"}, {value1:"", value2:""}]. value1 is always empty, and value2
                    // falls back to empty when HasValue is false.
                    foreach (IValueWrapper<string> val in sfvw.Values)
                    {
                        data.Add(new
                        {
                            value1 = string.Empty,
                            value2 = val.HasValue ? val.Value : string.Empty
                        });
                    }

                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute, so the
                    // JSON is prepared for use as an HTML attribute value.
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }

                // Clicking sends an Ajax GET to ProcedureProfileCatalogTeamManagement/Folder in
                // this controller's area with the form blocked. perspective and initAction are
                // turned into strings now via ToString. catalogName and catalogVersion are passed
                // as the model's own property values rather than as new wrappers. The casts of
                // SearchCriteria.Value throw if it is null or of another type.
                _lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogTeamManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() { Name= "perspective",Value= new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                        	
                        new MVCViewArgument() { Name= "initAction",Value= new StringValueWrapper(this.Model.InitAction.ToString())},
                        	
                        new MVCViewArgument() { Name= "catalogName",Value= ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogName},
                        	 
                        new MVCViewArgument() { Name= "catalogVersion",Value= ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogVersion},
                        	
                        new MVCViewArgument() { Name= "folderName",Value= new StringValueWrapper("LastModified")}

                    })
                });

                // Registers the link in ViewData under its Id so the view can find it by that key.
                this.ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;

                // Passes the link with a key built from the controller, the action and the folder
                // name, here "LastModified". This call comes last, after the trigger and the
                // ViewData entry are set.
                GetServiceActionConfiguration(new List<string> {
                    "ProcedureProfileCatalogTeamManagement.Folder.LastModified"
                }, _lnkLastModifiedPerspectiveBoxLink);
            }
        }

        /// <summary>Initializes the All Perspective Box Link element.</summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            // Same lazy guard as the LastModified link: later calls do nothing once this field is
            // set.
            if (_lnkAllPerspectiveBoxLink == null)
            {
                // Shared label for help text, title and text, as in the other two links.
                IValueWrapper<string> coalesceExpression = new StringValueWrapper("All Teams");

                _lnkAllPerspectiveBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = coalesceExpression,
                    Title = coalesceExpression,
                    Text = coalesceExpression,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Same conditional sentence-values step as the LastModified link. It only has an
                // effect if the assigned label wrapper is a StringFormatValueWrapper.
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> data = new List<object>();
                    StringFormatValueWrapper sfvw = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    // Produces one {value1, value2} pair per value, with value1 empty and value2
                    // empty when the value is missing.
                    foreach (IValueWrapper<string> val in sfvw.Values)
                    {
                        data.Add(new
                        {
                            value1 = string.Empty,
                            value2 = val.HasValue ? val.Value : string.Empty
                        });
                    }

                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }

                // Identical trigger to the LastModified link except that folderName is "All".
                // Perspective and init action are captured as strings when the link is first
                // built.
                _lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogTeamManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() { Name= "perspective",Value= new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                        	
                        new MVCViewArgument() { Name= "initAction",Value= new StringValueWrapper(this.Model.InitAction.ToString())},
                        	
                        new MVCViewArgument() { Name= "catalogName",Value= ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogName},
                        	 
                        new MVCViewArgument() { Name= "catalogVersion",Value= ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogVersion},
                        	
                        new MVCViewArgument() { Name= "folderName",Value= new StringValueWrapper("All")}

                    })
                });

                // Stored under "lnkAllPerspectiveBoxLink", which matches the element Id.
                this.ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;

                // The key's last segment matches the folderName argument, "All".
                GetServiceActionConfiguration(new List<string> {
                    "ProcedureProfileCatalogTeamManagement.Folder.All"
                }, _lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>Initializes the Active Perspective Box Link element.</summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            // Same lazy guard. The Active link is built once and reused on later calls.
            if (_lnkActivePerspectiveBoxLink == null)
            {
                // Shared label "Active Team" for help text, title and text.
                IValueWrapper<string> coalesceExpression = new StringValueWrapper("Active Team");

                _lnkActivePerspectiveBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkActivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivePerspectiveBoxLink",
                    HelpText = coalesceExpression,
                    Title = coalesceExpression,
                    Text = coalesceExpression,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Same conditional sentence-values step. It runs only if Text is a
                // StringFormatValueWrapper.
                if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> data = new List<object>();
                    StringFormatValueWrapper sfvw = _lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;

                    // Each format value adds one pair, with value1 always empty and value2 empty
                    // when the value is missing.
                    foreach (IValueWrapper<string> val in sfvw.Values)
                    {
                        data.Add(new
                        {
                            value1 = string.Empty,
                            value2 = val.HasValue ? val.Value : string.Empty
                        });
                    }

                    _lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }

                // Same Ajax GET to the Folder action with folderName "Active". The casts of
                // SearchCriteria.Value to the indexed search parameters type fail if the criteria
                // are of another type.
                _lnkActivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileCatalogTeamManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() { Name= "perspective",Value= new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                        	
                        new MVCViewArgument() { Name= "initAction",Value= new StringValueWrapper(this.Model.InitAction.ToString())},
                        	
                        new MVCViewArgument() { Name= "catalogName",Value= ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogName},
                        	 
                        new MVCViewArgument() { Name= "catalogVersion",Value= ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CatalogVersion},
                        	
                        new MVCViewArgument() { Name= "folderName",Value= new StringValueWrapper("Active")}

                    })
                });

                // Stored under "lnkActivePerspectiveBoxLink", which matches the element Id.
                this.ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;

                // The key ends in "Active", which matches this link's folderName argument.
                GetServiceActionConfiguration(new List<string> {
                    "ProcedureProfileCatalogTeamManagement.Folder.Active"
                }, _lnkActivePerspectiveBoxLink);
            }
        }
        #endregion
    }
}
