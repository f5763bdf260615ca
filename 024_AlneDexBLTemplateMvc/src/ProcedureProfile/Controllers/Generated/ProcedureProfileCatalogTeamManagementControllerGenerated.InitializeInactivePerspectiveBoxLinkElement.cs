/*
 * Builds the view elements of the catalog team management page on demand and wires the whole page
 * together in InitializeElements. Three links each switch the page to one folder (Inactive,
 * BuyerSide, SupplierSide) by attaching an Ajax GET call to the Folder action. The links carry the
 * current perspective, init action and catalog name and version from the Model. Two table cells
 * and a link box titled "Tools" fill the boxes row of the form. Each Initialize method creates its
 * element only while the backing field is null, so repeated calls keep the first instance and do
 * not add a second trigger or child. InitializeElements fixes the order: base setup, main form,
 * advanced-search flag, grid state, extra folders, then the after-initialize hook.
 */
using System.Collections.Generic;

using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Navigation;

using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using Fenlalio.CommonLibrary.Extensions;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonBusiness.Common;
using AlneDex.Mvc.Community.Base;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    /// <summary>
    /// Controller that manages the ProcedureProfileCatalogTeamManagement page
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel> {
									
        /// <summary>
        /// Initializes the inactivePerspectiveBoxLink element.
        /// </summary>
        public virtual void InitializeInactivePerspectiveBoxLinkElement() {
            // Lazy creation: the whole body runs only on the first call. A later call leaves the
            // existing link, its single click trigger and its ViewData entry as they are.
            if (this._lnkInactivePerspectiveBoxLink == null) {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible text of the link are all "Inactive Team".
                var helpText = new StringValueWrapper("Inactive Team");
                this._lnkInactivePerspectiveBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkInactivePerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkInactivePerspectiveBoxLink",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                                            
                // This depends on the runtime type of Text. Text was just set to a
                // StringValueWrapper, so the branch runs only when that object is also a
                // StringFormatValueWrapper.
                if(this._lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper) {
                    var values = new List<object>();
                    var formatText = this._lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach(var value in formatText.Values) {
                        // Each format value becomes a Key/Value pair with an empty Key, and a
                        // value without HasValue becomes an empty string, so the list always has
                        // one entry per format value. For example, two values where the second is
                        // unset give [{Key:"",Value:v1},{Key:"",Value:""}].
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                                                
                    // The pairs are serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues on the link, where client-side code can read them.
                    this._lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                                            			
                // The trigger is appended to the link's existing OnClick collection rather than
                // replacing it.
                var onClick = this._lnkInactivePerspectiveBoxLink.OnClick;	
                {
                    // Clicking sends an Ajax GET to the Folder action of this controller in
                    // AREA_NAME. BlockForm is set, so the form is blocked while the request runs.
                    var action = new MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureProfileCatalogTeamManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                         new MVCViewArgument {
                            // Perspective and initAction are turned into fixed strings now, so
                            // later changes to the Model do not reach this link. catalogName and
                            // catalogVersion come from casting SearchCriteria.Value to
                            // ProcedureTeamIndexedSearchQueryParametersModelGenerated, so
                            // SearchCriteria must be non-null and hold that type, or the cast
                            // throws.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                         new MVCViewArgument {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                         new MVCViewArgument {
                            Name = "catalogName",
                            Value = ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria).Value).CatalogName
                        },
                         new MVCViewArgument {
                            Name = "catalogVersion",
                            Value = ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria).Value).CatalogVersion
                        },
                         new MVCViewArgument {
                            Name = "folderName",
                            Value = new StringValueWrapper("Inactive")
                        }                    
                    })
                    };
                                                
                    // After the trigger is attached, the link is stored in ViewData under the same
                    // name as its Id, which is how the view can find it.
                    onClick.Add(action);
                    this.ViewData["lnkInactivePerspectiveBoxLink"] = this._lnkInactivePerspectiveBoxLink;
                                        // The link is passed along with a key made of the
                                        // controller name, the "Folder" action and this link's
                                        // folder name, "Inactive".
                                        this.GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogTeamManagement.Folder.Inactive"}, this._lnkInactivePerspectiveBoxLink);
                
                }	
            }
        }
        /// <summary>
        /// Initializes the buyerSidePerspectiveBoxLink element.
        /// </summary>
        public virtual void InitializeBuyerSidePerspectiveBoxLinkElement() {
            // Same lazy pattern as the Inactive link. It differs only in its Id, in the text
            // "Buyer Side Team" and in requesting the "BuyerSide" folder.
            if (this._lnkBuyerSidePerspectiveBoxLink == null) {
                var helpText = new StringValueWrapper("Buyer Side Team");
                this._lnkBuyerSidePerspectiveBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkBuyerSidePerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkBuyerSidePerspectiveBoxLink",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                                            
                // As for the Inactive link, this branch runs only if the StringValueWrapper
                // assigned to Text is also a StringFormatValueWrapper.
                if(this._lnkBuyerSidePerspectiveBoxLink.Text is StringFormatValueWrapper) {
                    var values = new List<object>();
                    var formatText = this._lnkBuyerSidePerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach(var value in formatText.Values) {
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                                                
                    this._lnkBuyerSidePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                                            			
                var onClick = this._lnkBuyerSidePerspectiveBoxLink.OnClick;	
                {
                    // Same Ajax GET to Folder with the same perspective, initAction and catalog
                    // arguments, so the same Model preconditions apply here.
                    var action = new MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureProfileCatalogTeamManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                         new MVCViewArgument {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                         new MVCViewArgument {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                         new MVCViewArgument {
                            Name = "catalogName",
                            Value = ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria).Value).CatalogName
                        },
                         new MVCViewArgument {
                            Name = "catalogVersion",
                            Value = ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria).Value).CatalogVersion
                        },
                         new MVCViewArgument {
                            Name = "folderName",
                            Value = new StringValueWrapper("BuyerSide")
                        }                    
                    })
                    };
                                                
                    // Registered in ViewData only on first creation, which keeps one trigger per
                    // link.
                    onClick.Add(action);
                    this.ViewData["lnkBuyerSidePerspectiveBoxLink"] = this._lnkBuyerSidePerspectiveBoxLink;
                                        // The configuration key ends in "BuyerSide", matching the
                                        // folderName argument above.
                                        this.GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogTeamManagement.Folder.BuyerSide"}, this._lnkBuyerSidePerspectiveBoxLink);
                
                }	
            }
        }
        /// <summary>
        /// Initializes the supplierSidePerspectiveBoxLink element.
        /// </summary>
        public virtual void InitializeSupplierSidePerspectiveBoxLinkElement() {
            // Same lazy pattern again, for the "Supplier Side Team" link that requests the
            // "SupplierSide" folder.
            if (this._lnkSupplierSidePerspectiveBoxLink == null) {
                var helpText = new StringValueWrapper("Supplier Side Team");
                this._lnkSupplierSidePerspectiveBoxLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.lnkSupplierSidePerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkSupplierSidePerspectiveBoxLink",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                                            
                // As for the other links, the branch runs only if the StringValueWrapper assigned
                // to Text is also a StringFormatValueWrapper.
                if(this._lnkSupplierSidePerspectiveBoxLink.Text is StringFormatValueWrapper) {
                    var values = new List<object>();
                    var formatText = this._lnkSupplierSidePerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach(var value in formatText.Values) {
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                                                
                    this._lnkSupplierSidePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                                            			
                var onClick = this._lnkSupplierSidePerspectiveBoxLink.OnClick;	
                {
                    // The arguments match the other two links except folderName, so all three
                    // folders open with the same perspective, init action and catalog.
                    var action = new MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureProfileCatalogTeamManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                         new MVCViewArgument {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                         new MVCViewArgument {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                         new MVCViewArgument {
                            Name = "catalogName",
                            Value = ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria).Value).CatalogName
                        },
                         new MVCViewArgument {
                            Name = "catalogVersion",
                            Value = ((ProcedureTeamIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria).Value).CatalogVersion
                        },
                         new MVCViewArgument {
                            Name = "folderName",
                            Value = new StringValueWrapper("SupplierSide")
                        }                    
                    })
                    };
                                                
                    // Added to OnClick and ViewData on first creation only.
                    onClick.Add(action);
                    this.ViewData["lnkSupplierSidePerspectiveBoxLink"] = this._lnkSupplierSidePerspectiveBoxLink;
                                        // The configuration key ends in "SupplierSide", matching
                                        // the folderName argument above.
                                        this.GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogTeamManagement.Folder.SupplierSide"}, this._lnkSupplierSidePerspectiveBoxLink);
                
                }	
            }
        }
        /// <summary>
        /// Initializes the mainTableRowBottomCell1_formBoxes_separatorCell2 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element() {
            // Creates a 2%-wide separator cell with no child elements, only once.
            if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null) {
                // ParentElement takes whatever the boxes-row field holds at this moment. If the
                // row is not yet set, the parent stays null, because this method never assigns it
                // again.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null) {
    Controller = this,
    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
    Width = new Unit("2%"),
    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
};
            }
        }
        /// <summary>
        /// Initializes the mainTableRowBottomCell1_formBoxes_boxToolsCell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement() {
            // Creates the 32%-wide tools cell once, together with its only child, the tools link
            // box.
            if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null) {
                // ChildElements starts as an empty collection so that the Add below has a
                // collection to add to.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null) {
    Controller = this,
    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
    Width = new Unit("32%"),
    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
    ChildElements = new MVCViewElementCollection<MVCViewElement>()
};
                // The cell field is already assigned at this point, so the box created here gets
                // the cell as its ParentElement. Running this call before the cell exists would
                // leave the box's parent null.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // This runs only on the first creation, so the box is never added to the cell
                // twice.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        /// <summary>
        /// Initializes the mainTableRowBottomCell1_formBoxes_boxToolsCell_boxTools element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement() {
            if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null) {
                // The box starts with an empty help text, and that wrapper is shared with Title.
                var helpText = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = helpText,
                    Title = helpText
                };
                // Title gets a new wrapper, so only the title becomes "Tools". HelpText still
                // points to the empty wrapper created above.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
	
        /// <summary>
        /// Initializes the Controller elements.
        /// </summary>
        public override void InitializeElements() {
            
            // Base initialization runs first, so everything below builds on the elements it sets
            // up.
            base.InitializeElements();
			
            // The search-widget field read on the next lines must be non-null by then, or setting
            // ShowAdvancedSearch throws.
            this.InitializeMainFormElement();
                        // DisplayAdvancedParams.Value is a nullable bool. The widget's
                        // ShowAdvancedSearch is overridden only when a value is present, and null
                        // leaves it as the widget already had it.
                        if(Model.DisplayAdvancedParams.Value != null) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state and extra folders are applied only after the form and search widget
            // exist.
            this.SetGridState();
            this.AddExtraFolders();
            // The after-initialize hook runs last, so overrides see every element already built
            // and configured.
            this.OnAfterInitializeElements();
        }
        
    }
}
