/*
 * Lazily builds the top-row folder toolbar of the main table and the buttons inside it, each
 * method creating its element only while the backing field is still null and reusing it
 * afterwards. The toolbar method assigns its own field first and then calls the back-link,
 * create-button and close-button initializers, so each child can take the finished toolbar field
 * as its ParentElement. Calling a button initializer before the toolbar one would give that button
 * a null ParentElement, and the toolbar would later add that same instance unchanged. The complete
 * toolbar, with its children attached, is passed to OnPageToolBarInitialize as the last step.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller base for area App and controller AnnualPurchasingPlanManagement
	/// </summary>
	public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel>
    {
    
        /// <summary>
        /// Method to initialize <see cref="AnnualPurchasingPlanManagementControllerGenerated._tblMainTableTrRowTopTdCell1TbPerpectiveFolders"/>
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            // The null guard makes repeated calls cheap and keeps one toolbar instance per
            // controller; all of the setup below runs only on the first call.
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null))
            {
                // The field is assigned before any child initializer runs, because the child
                // methods read it to set their ParentElement.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = this._tblMainTableTrRowTopTdCell1;
                // DefaultSelected is a fixed enum value, while Selected is a delegate, so
                // GetPerpectiveFoldersSelectedItem is evaluated each time the widget reads it
                // rather than once here.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTopButton;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
                // "All" matches the Name of the second folder added below, so the default refers
                // to an entry that exists in Folders.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
                // Unlike Selected, this is read from the model once, at initialization; for
                // example, a model folder named "Draft" gives "Draft", and a model with no
                // selected folder gives null.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = (base.Model.SelectedFolder.HasValue ? base.Model.SelectedFolder.Value.Name.Value : null);
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "BusinessLine";
                // The folderName argument is ignored and the label is wrapped unchanged, so "Last
                // modified" is shown exactly as written here, with no lookup by folder name.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                // Seven folders are added in a fixed order that sets their order in Folders; each
                // SentenceCode is the page prefix, the toolbar id, "_fldr" and the folder's Name,
                // so renaming a folder means changing both.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "Lastmodified",
                    Label = "Last modified",
                    SentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastmodified",
                });
                // Folder Name values are plain strings that must stay consistent with
                // DefaultSelectedFolderName and with the names the model's SelectedFolder can
                // hold.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "All",
                    Label = "All",
                    SentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll",
                });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "Draft",
                    Label = "Draft",
                    SentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrDraft",
                });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "Published",
                    Label = "Published",
                    SentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrPublished",
                });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "UnderApproval",
                    Label = "UnderApproval",
                    SentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrUnderApproval",
                });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "Approved",
                    Label = "Approved",
                    SentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrApproved",
                });
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract()
                {
                    FolderCode = "Folder",
                    Name = "Rejected",
                    Label = "Rejected",
                    SentenceCode = "BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrRejected",
                });
                // The collection is created before the back-link initializer runs, and that
                // initializer is called before Add so the field being added is no longer null.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The inline script hides the back link when the browser history has only one
                // entry; its selector must match the Id given to the back link, so changing that
                // Id needs the same change here.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement()
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",
                });
                // The right-hand order is create button first, then close button, because elements
                // are added in that sequence.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // This hook runs only after folders, left and right elements, and instructions are
                // in place, so an override sees the fully built toolbar.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        /// <summary>
        /// Method to initialize <see cref="AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanManagementControllerGenerated._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton"/>
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            // Same lazy pattern: once the button exists, none of the setup below is repeated.
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null))
            {
                // Label
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper model = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
                // The constructor argument is a sentence code made of the page prefix plus the
                // element id, split into two literals that the compiler joins into one string.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowTop_tdCell1_tbP" +
                        "erpectiveFolders_btnCreateTopButton");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Controller = this;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton";
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.CssClass = "btn btn-secondary btn-sm";
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                // One StringValueWrapper instance is shared by HelpText, Title and Text, so all
                // three show the same "Create" value.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.HelpText = model;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Title = model;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text = model;
                // The branch runs only when Text is a StringFormatValueWrapper; it then records
                // each format value for the client in the data-sentencevalues attribute.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmp = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in tmp.Values)
                    {
                        // Each entry has an empty name and the value's text, with a missing value
                        // becoming an empty string; values "A" and a missing one give
                        // [{name:"",value:"A"},{name:"",value:""}].
                        sentenceValues.Add(new {
                            name = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty),
                        });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click redirects to the Create action of AnnualPurchasingPlanEdit in this
                // controller's area, passing the company code, the current URL and the current
                // page name as named arguments.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger resultOnClick = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();
                resultOnClick.Controller = this;
                resultOnClick.AreaName = AREA_NAME;
                resultOnClick.ControllerName = "AnnualPurchasingPlanEdit";
                resultOnClick.ActionName = "Create";
                // The argument values are copied from the model when this object initializer runs,
                // not when the button is clicked.
                resultOnClick.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "administrativeModeSelectedCompanyCode",
                                    Value = base.Model.AdministrativeModeSelectedCompanyCode,
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "prevCtxUrl",
                                    Value = base.Model.CurrentUrl,
                                },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "prevCtxLbl",
                                    Value = base.Model.CurrentPageName,
                                }});
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(resultOnClick);
                // The "AnnualPurchasingPlanEdit.Create" key names the same controller and action
                // as the redirect trigger, and the button is passed along with it to the base
                // class.
                base.GetServiceActionConfiguration(new string[] {
                            "AnnualPurchasingPlanEdit.Create"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }
        
        /// <summary>
        /// Method to initialize <see cref="AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanManagementControllerGenerated._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp"/>
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // Same lazy pattern as the create button: the close button is built only once.
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null))
            {
                // Label
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper model = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                // The sentence code again joins the page prefix and the element id, split over two
                // literals.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowTop_tdCell1_tbP" +
                        "erpectiveFolders_btnClosePopUp");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Controller = this;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // Visibility is a delegate evaluated each time it is read; for example,
                // DisplayViewAsPopup false with IsSupportController true still shows the button,
                // and it is hidden only when both are false.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => base.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.HelpText = model;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Title = model;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text = model;
                // This is the same sentence-value step as for the create button, applied to the
                // "Close" text.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmp = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in tmp.Values)
                    {
                        sentenceValues.Add(new {
                            name = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty),
                        });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Instead of a server redirect, the click calls the client-side method
                // CloseModalSupportView, and no arguments are set on the trigger.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger resultOnClick = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger();
                resultOnClick.MethodName = "CloseModalSupportView";
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(resultOnClick);
            }
        }
    }
}
#pragma warning restore 1591
