/*
 * Builds the "Views" box of four folder links and the separator and tools cells of the form's
 * bottom row, creating each element only on the first call. Every initializer checks its backing
 * field for null, so repeated calls reuse the existing instance and never add a second trigger or
 * child. The box initializer creates the four links before it adds them to its Fields, which fixes
 * their order: Last Modified, All Registration Forms, Active, Inactive. Each link gets an Ajax GET
 * trigger to the Folder action that carries perspective, initAction and folderName, is stored in
 * ViewData under its Id, and is passed to GetServiceActionConfiguration with a per-folder key.
 * Model must be set before these run, because the trigger arguments read it at that moment.
 */
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<Models.CompanyRegistryConfigManagementModel> {

        #region Main Table Control Functions

        #region Main Table Bottom Row Auto Cell 1 Control Functions

        #region Form Boxes Control Functions
        /// <summary>
        /// Initializes the BoxFolders element.
        /// </summary>
        ///  <remarks>
        /// This function will always initialize the element but the element might still be null because it has the eligibilty flag set to False.
        /// </remarks>
        virtual public void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement() {
            // The null guard makes this idempotent: a second call leaves the box, its title and
            // its four fields as they are, so the links are never added twice.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null) {
                // One empty wrapper instance serves as both HelpText and Title; Title is replaced
                // with "Views" further down, but HelpText stays empty.
                var __EmptyString__ = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The element key is ReleaseName, AreaName and ControllerName joined by dots plus
                // the element id; for example "R", "A" and "C" give
                // "R.A.C.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders".
                // ParentElement takes whatever the folders-cell field holds right now, so that
                // cell should be initialized first or the parent is null. TranslatedTextFunction
                // ignores folderName and wraps folderLabel unchanged.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget(ReleaseName+"."+AreaName+"."+ControllerName+".tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = __EmptyString__,
                    Title = __EmptyString__,
                    ReleaseName = @"Community",
                    TranslatedTextFunction = ((string folderName, string folderLabel) => { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); }),
                };
                
                // The four links must exist before the Fields.Add calls below, or null entries
                // would be added; each initializer returns early and reuses its link if it was
                // already built.
                this.InitializeLastModifiedPerspectiveBoxLinkElement();
                this.InitializeAllRegistrationFormsPerspectiveBoxLinkElement();
                this.InitializeActivePerspectiveBoxLinkElement();
                this.InitializeInactivePerspectiveBoxLinkElement();
                
                
                // Overrides the empty Title set in the initializer.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Views");
                // The order of these Add calls is the order of the links in the box's Fields
                // collection.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllRegistrationFormsPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkActivePerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkInactivePerspectiveBoxLink);
            }
        }
        

        

        /// <summary>
        /// Initializes the lnkLastModifiedPerspectiveBoxLink element.
        /// </summary>
        /// <remarks>
        /// This function will always initialize the element but the element might still be null because it has the eligibilty flag set to False.
        /// </remarks>
        virtual public void InitializeLastModifiedPerspectiveBoxLinkElement() {
            // Guarding on the field means the translation attribute and click trigger are attached
            // only once per link instance.
            if (this._lnkLastModifiedPerspectiveBoxLink == null) {
                // The same wrapper instance is used for HelpText, Title and Text, so all three
                // show "Last Modified".
                var __LastModified__ = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified");
                // Key is built as for the box, e.g. "R.A.C.lnkLastModifiedPerspectiveBoxLink";
                // OpenInNewWindow is a delegate that always yields false.
                this._lnkLastModifiedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(ReleaseName+"."+AreaName+"."+ControllerName+".lnkLastModifiedPerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = __LastModified__,
                    Title = __LastModified__,
                    Text = __LastModified__,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false),
                };
                
                #region Translations
                // Runs only when Text is a StringFormatValueWrapper; then each format value
                // becomes one entry in a JSON array written to the data-sentencevalues attribute.
                if(this._lnkLastModifiedPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatExpression){
                    var sentenceValues = new List<object>();
                    var expression = this._lnkLastModifiedPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var formatValue in expression.Values){
                        // arg is always empty, and val is empty when the value is missing; for
                        // example values "3" and a missing one give
                        // [{arg:"",val:"3"},{arg:"",val:""}].
                        sentenceValues.Add(new { arg = string.Empty, val = formatValue.HasValue ? formatValue.Value : string.Empty});
                    }
                    // The list is serialized with the helper meant for HTML attributes and stored
                    // under "data-sentencevalues", overwriting any earlier value for that key.
                    this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                #region Triggers
                
                {
                    // A click issues an Ajax GET to the Folder action of this controller in
                    // AREA_NAME and blocks the form while it runs. The perspective and initAction
                    // arguments are turned into strings now, so the link keeps the model values
                    // from initialization time; folderName is the constant "LastModified". A null
                    // Model here throws.
                    var action = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME,
                        ControllerName = "CompanyRegistryConfigManagement",
                        ActionName = "Folder",
                        UseAjax= true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                            new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name="perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name="initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                            new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name="folderName",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LastModified")}
                        }),
                    };
                    // OnClick.Add appends, so the guard above is what keeps the link to a single
                    // Folder trigger.
                    this._lnkLastModifiedPerspectiveBoxLink.OnClick.Add(action);
                    // The ViewData key matches the link's Id, so a view can look the link up by
                    // that name.
                    this.ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
                    // The key follows the pattern controller, action and folder joined by dots; it
                    // is passed together with the link itself.
                    this.GetServiceActionConfiguration(new List<string>(){"CompanyRegistryConfigManagement.Folder.LastModified"},this._lnkLastModifiedPerspectiveBoxLink);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initializes the lnkAllRegistrationFormsPerspectiveBoxLink element.
        /// </summary>
        /// <remarks>
        /// This function will always initialize the element but the element might still be null because it has the eligibilty flag set to False.
        /// </remarks>
        virtual public void InitializeAllRegistrationFormsPerspectiveBoxLinkElement() {
            // Same construction as the Last Modified link; only the label, Id, folderName and
            // configuration key differ.
            if (this._lnkAllRegistrationFormsPerspectiveBoxLink == null) {
                // One wrapper instance is shared by HelpText, Title and Text.
                var __AllRegistrationForms__ = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All Registration Forms");
                // Key example: "R.A.C.lnkAllRegistrationFormsPerspectiveBoxLink".
                this._lnkAllRegistrationFormsPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(ReleaseName+"."+AreaName+"."+ControllerName+".lnkAllRegistrationFormsPerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkAllRegistrationFormsPerspectiveBoxLink",
                    HelpText = __AllRegistrationForms__,
                    Title = __AllRegistrationForms__,
                    Text = __AllRegistrationForms__,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false),
                };
                
                #region Translations
                // Sets data-sentencevalues only when Text is a StringFormatValueWrapper, with one
                // {arg, val} entry per format value.
                if(this._lnkAllRegistrationFormsPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatExpression){
                    var sentenceValues = new List<object>();
                    var expression = this._lnkAllRegistrationFormsPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var formatValue in expression.Values){
                        // Missing values are written as empty strings, and arg is always empty.
                        sentenceValues.Add(new { arg = string.Empty, val = formatValue.HasValue ? formatValue.Value : string.Empty});
                    }
                    this._lnkAllRegistrationFormsPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                #region Triggers
                
                {
                    // Ajax GET to Folder with folderName "AllRegistrationForms"; perspective and
                    // initAction are captured as strings from Model at this moment.
                    var action = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME,
                        ControllerName = "CompanyRegistryConfigManagement",
                        ActionName = "Folder",
                        UseAjax= true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                            new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name="perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name="initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                            new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name="folderName",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("AllRegistrationForms")}
                        }),
                    };
                    // Appended once, because this block runs only while the field was null.
                    this._lnkAllRegistrationFormsPerspectiveBoxLink.OnClick.Add(action);
                    // Stored in ViewData under the same name as its Id.
                    this.ViewData["lnkAllRegistrationFormsPerspectiveBoxLink"] = this._lnkAllRegistrationFormsPerspectiveBoxLink;
                    // Configuration key
                    // "CompanyRegistryConfigManagement.Folder.AllRegistrationForms" is passed with
                    // this link.
                    this.GetServiceActionConfiguration(new List<string>(){"CompanyRegistryConfigManagement.Folder.AllRegistrationForms"},this._lnkAllRegistrationFormsPerspectiveBoxLink);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initializes the lnkActivePerspectiveBoxLink element.
        /// </summary>
        /// <remarks>
        /// This function will always initialize the element but the element might still be null because it has the eligibilty flag set to False.
        /// </remarks>
        virtual public void InitializeActivePerspectiveBoxLinkElement() {
            // Same pattern as the other folder links, here for the "Active" folder.
            if (this._lnkActivePerspectiveBoxLink == null) {
                // The shared wrapper makes HelpText, Title and Text identical.
                var __Active__ = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active");
                // Key example: "R.A.C.lnkActivePerspectiveBoxLink".
                this._lnkActivePerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(ReleaseName+"."+AreaName+"."+ControllerName+".lnkActivePerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkActivePerspectiveBoxLink",
                    HelpText = __Active__,
                    Title = __Active__,
                    Text = __Active__,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false),
                };
                
                #region Translations
                // Writes data-sentencevalues only for a StringFormatValueWrapper text.
                if(this._lnkActivePerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatExpression){
                    var sentenceValues = new List<object>();
                    var expression = this._lnkActivePerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var formatValue in expression.Values){
                        // Each value maps to {arg:"", val:value}, or to val "" when it has no
                        // value.
                        sentenceValues.Add(new { arg = string.Empty, val = formatValue.HasValue ? formatValue.Value : string.Empty});
                    }
                    this._lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                #region Triggers
                
                {
                    // The Folder request sends folderName "Active" along with the perspective and
                    // initAction captured from Model during initialization.
                    var action = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME,
                        ControllerName = "CompanyRegistryConfigManagement",
                        ActionName = "Folder",
                        UseAjax= true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                            new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name="perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name="initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                            new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name="folderName",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active")}
                        }),
                    };
                    // Attached once per link instance because of the null guard.
                    this._lnkActivePerspectiveBoxLink.OnClick.Add(action);
                    // Exposed to the view through ViewData under the link's Id.
                    this.ViewData["lnkActivePerspectiveBoxLink"] = this._lnkActivePerspectiveBoxLink;
                    // Passes the key "CompanyRegistryConfigManagement.Folder.Active" together with
                    // the link.
                    this.GetServiceActionConfiguration(new List<string>(){"CompanyRegistryConfigManagement.Folder.Active"},this._lnkActivePerspectiveBoxLink);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Initializes the lnkInactivePerspectiveBoxLink element.
        /// </summary>
        /// <remarks>
        /// This function will always initialize the element but the element might still be null because it has the eligibilty flag set to False.
        /// </remarks>
        virtual public void InitializeInactivePerspectiveBoxLinkElement() {
            // Same pattern as the other folder links, here for the "Inactive" folder.
            if (this._lnkInactivePerspectiveBoxLink == null) {
                // One wrapper instance is shared by HelpText, Title and Text.
                var __Inactive__ = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Inactive");
                // Key example: "R.A.C.lnkInactivePerspectiveBoxLink".
                this._lnkInactivePerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(ReleaseName+"."+AreaName+"."+ControllerName+".lnkInactivePerspectiveBoxLink") {
                    Controller = this,
                    Id = "lnkInactivePerspectiveBoxLink",
                    HelpText = __Inactive__,
                    Title = __Inactive__,
                    Text = __Inactive__,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>false),
                };
                
                #region Translations
                // Serializes the format values into data-sentencevalues only when Text is a
                // StringFormatValueWrapper.
                if(this._lnkInactivePerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatExpression){
                    var sentenceValues = new List<object>();
                    var expression = this._lnkInactivePerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var formatValue in expression.Values){
                        // A missing value becomes an empty val, and arg is always empty.
                        sentenceValues.Add(new { arg = string.Empty, val = formatValue.HasValue ? formatValue.Value : string.Empty});
                    }
                    this._lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion
                #region Triggers
                
                {
                    // The Folder request sends folderName "Inactive"; perspective and initAction
                    // are fixed strings taken from Model when the link is built.
                    var action = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME,
                        ControllerName = "CompanyRegistryConfigManagement",
                        ActionName = "Folder",
                        UseAjax= true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                            new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name="perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name="initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                            new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{Name="folderName",Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Inactive")}
                        }),
                    };
                    // The trigger is appended only on the first initialization.
                    this._lnkInactivePerspectiveBoxLink.OnClick.Add(action);
                    // ViewData key equals the link's Id.
                    this.ViewData["lnkInactivePerspectiveBoxLink"] = this._lnkInactivePerspectiveBoxLink;
                    // Passes the key "CompanyRegistryConfigManagement.Folder.Inactive" together
                    // with this link.
                    this.GetServiceActionConfiguration(new List<string>(){"CompanyRegistryConfigManagement.Folder.Inactive"},this._lnkInactivePerspectiveBoxLink);
                }
                #endregion
            }
        }
        

        

        /// <summary>
        /// Initializes the SeparatorCell2 element.
        /// </summary>
        ///  <remarks>
        /// This function will always initialize the element but the element might still be null because it has the eligibilty flag set to False.
        /// </remarks>
        virtual public void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element() {
            // Created once; later calls keep the existing cell.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null) {
                // Unlike the box and links, this cell is constructed with a null key. It takes 2%
                // of the row width, and its parent is whatever the boxes-row field holds at this
                // moment.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                
                
            }
        }
        
        /// <summary>
        /// Initializes the BoxTools element.
        /// </summary>
        ///  <remarks>
        /// This function will always initialize the element but the element might still be null because it has the eligibilty flag set to False.
        /// </remarks>
        virtual public void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement() {
            // Created once, so its child collection and tools box are set up on the first call
            // only.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null) {
                // Constructed with a null key; it takes 32% of the row width and is parented to
                // the boxes row as it stands now.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                // A fresh child collection is assigned before the tools box is added, so this cell
                // holds only that box.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                
                // The tools box must be initialized before the Add below, or a null child would be
                // added; if it already exists, the existing instance is reused.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
