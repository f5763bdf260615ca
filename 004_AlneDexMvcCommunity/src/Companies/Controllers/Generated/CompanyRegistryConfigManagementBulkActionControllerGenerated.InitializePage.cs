/*
 * Builds, on first use, the bottom toolbar of the bulk-action popup and its Activate, Deactivate
 * and Delete buttons, each stored in a controller field. The toolbar method creates the toolbar
 * and assigns its field, then calls each child initializer and adds the child to the left or right
 * collection. Each button is shown only when the model's current perspective matches it, and it
 * posts the selected grid rows to its action via ajax. The top perspective-folders toolbar field
 * and Model must already be set, since both are read here.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// CompanyRegistryConfigManagementBulkAction Controller (Generated)
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : 
    CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {
        #region Constants
        
        
        #endregion

        #region Folders Fields

        
        #endregion
        
        #region Constructors & release info




        #endregion

        #region InitializePage

       
        #region InitializeMainTableRowBottomCell1DivBottomButtonsDivElement
        
        /// <summary>
        /// Initializes the folder <c>tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv</c>, which represents a placeholder for all buttons on a popup.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // The null check makes this lazy and idempotent: only the first call builds the
            // toolbar and its children, and later calls keep the existing instance.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // DefaultSelected and Selected are copied from the top perspective-folders
                // toolbar, so that field must be initialized first or reading DefaultSelected
                // throws a NullReferenceException.
                var result = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(id: "")
                {
                    Controller = this,
                    
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
					
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _tblMainTableTrRowBottomTdCell1,
					DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                    Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = new Func<string, string, IValueWrapper<string>>((folderName, folderLabel) =>
                    {
                        // Folder labels pass through as they are, wrapped in a StringValueWrapper;
                        // the folder name argument is ignored.
                        return new StringValueWrapper(folderLabel);
                    }),
                };
                // The field is assigned before any child initializer runs because each button
                // reads this field as its ParentElement; assigning it later would leave the
                // buttons with a null parent.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = result;
                // The left collection is created fresh here, so it holds only what this method
                // adds.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                // The back element's initializer fills its field, which the next line adds; the
                // add must follow the call, or a null entry would be added.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                // Right-side elements are added in a fixed insertion order: Activate, Deactivate,
                // Delete, then ClosePopUp.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                // Each initializer is null-guarded, so an element already built elsewhere is
                // reused rather than rebuilt.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
                // The Deactivate button follows Activate on the right side; only one of these
                // perspective buttons is visible at a time.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
                // The Delete button is the third perspective-bound entry in the right collection.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                // The close button goes last in the right collection, after the three perspective
                // buttons.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                
                // The hook runs only after both collections are filled, so an override sees the
                // complete toolbar and can add, remove or reorder elements.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        /// <summary>
        /// Initializes the element <c>tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate</c>, which represents a button for calling an action method as ajax.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {   
            // Only the first call creates the Activate button; later calls leave the field and its
            // configuration unchanged.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
            {
               
                // The same wrapper instance serves as both Text and HelpText.
                var text = new StringValueWrapper("Activate");
                

                // Visibility is a delegate, so CurrentPerspective is read whenever it is
                // evaluated; for example, with perspective Deactivate this button is hidden. The
                // perspective and initAction arguments, however, are converted with ToString once,
                // here, so they keep the values from initialization time.
                var result = new MVCViewButton(key: "Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this,
                    
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
					
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Object.Equals(this.Model.CurrentPerspective, CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate); }),
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					
					OnClick =
					{
						new MVCViewElementCallActionTrigger()
						{
							// The trigger posts to
							// Companies/CompanyRegistryConfigManagementBulkAction/ActivateCompanyRegistryConfigs
							// over ajax, with BlockForm set for the duration of the call.
							AreaName = "Companies",
							ControllerName = "CompanyRegistryConfigManagementBulkAction",
							ActionName = "ActivateCompanyRegistryConfigs",
							UseAjax = true,
							BlockForm = true,
							
							Method = HttpVerbs.Post,
							Arguments = new MVCViewArgumentCollection
							{
                                
                                new MVCViewArgument()
                                {
                                    
									// The selection value is read from the result grid, whose id
									// is resolved with GetId. MultiSelection lets several rows be
									// sent in one request, under this argument name.
									Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
									
									
									Value = new MVCViewSelectionArgumentValue()
									{
										GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
										MultiSelection = true,
									}
                                },
								new MVCViewArgument()
                                {
									Name = "perspective",
									Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                },
								new MVCViewArgument()
                                {
									Name = "initAction",
									Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                },
							}
						},
						
                    },
                    HelpText = text,
                    Text = text,
                };
                // The field is set before the attribute and service configuration steps, which
                // read the button back through it.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = result;
                
                // The sentence-values attribute is written only when Text is a format wrapper;
                // otherwise the button keeps no data-sentencevalues attribute.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes one entry whose val1 is empty and whose val2 is
                    // the value, or empty when it has none. For example, two values "a" and an
                    // empty one give entries with val2 "a" and "".
                    var sentenceValuesList = new List<object>();
                    // The cast cannot yield null here because the type test above has already
                    // passed.
                    var formatString = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
                    // List order follows the order of formatString.Values, so entry positions
                    // match the format placeholders.
                    foreach (var format in formatString.Values)
                    {
                        // An anonymous type is used only to give the serialized JSON its val1 and
                        // val2 property names.
                        sentenceValuesList.Add(new { 
                            val1= string.Empty, 
                            val2 = format.HasValue ? format.Value : string.Empty 
                        });
                    }
                    
                    // JsonHelper.SerializeToHtmlAttribute turns the list into an attribute value,
                    // and assigning it replaces any earlier value under this key.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                
				// Service action configuration runs last, so it receives the fully built button,
				// including any sentence-values attribute, keyed by the qualified
				// Controller.Action name.
				this.GetServiceActionConfiguration(new[] { "CompanyRegistryConfigManagementBulkAction.ActivateCompanyRegistryConfigs" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }
        /// <summary>
        /// Initializes the element <c>tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate</c>, which represents a button for calling an action method as ajax.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {   
            // Lazy creation, as for Activate: the Deactivate button is built once and reused
            // afterwards.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
            {
               
                // One wrapper serves as both the button text and its help text.
                var text = new StringValueWrapper("Deactivate");
                

                // Visible only when CurrentPerspective equals Deactivate, tested by Object.Equals
                // on the enum values. The posted perspective and initAction strings are captured
                // once at this point.
                var result = new MVCViewButton(key: "Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                    Controller = this,
                    
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
					
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Object.Equals(this.Model.CurrentPerspective, CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate); }),
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					
					OnClick =
					{
						new MVCViewElementCallActionTrigger()
						{
							// Targets the DeactivateCompanyRegistryConfigs action in the same area
							// and controller, as a blocking ajax POST.
							AreaName = "Companies",
							ControllerName = "CompanyRegistryConfigManagementBulkAction",
							ActionName = "DeactivateCompanyRegistryConfigs",
							UseAjax = true,
							BlockForm = true,
							
							Method = HttpVerbs.Post,
							Arguments = new MVCViewArgumentCollection
							{
                                
                                new MVCViewArgument()
                                {
                                    
									// The argument name and grid id are the same as in the
									// Activate button, so the action receives the selection under
									// the same parameter name.
									Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
									
									
									Value = new MVCViewSelectionArgumentValue()
									{
										GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
										MultiSelection = true,
									}
                                },
								new MVCViewArgument()
                                {
									Name = "perspective",
									Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                },
								new MVCViewArgument()
                                {
									Name = "initAction",
									Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                },
							}
						},
						
                    },
                    HelpText = text,
                    Text = text,
                };
                // The field is assigned before the follow-up steps, which access the button
                // through it.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = result;
                
                // This runs only for a format wrapper, as in the Activate button.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    // Builds one val1/val2 entry per format value, with val2 set to empty when the
                    // value is absent.
                    var sentenceValuesList = new List<object>();
                    // The type test above guarantees a non-null cast.
                    var formatString = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
                    // Entries keep the order of the format's Values collection.
                    foreach (var format in formatString.Values)
                    {
                        // Each entry's val1 is always empty; only val2 carries data.
                        sentenceValuesList.Add(new { 
                            val1= string.Empty, 
                            val2 = format.HasValue ? format.Value : string.Empty 
                        });
                    }
                    
                    // The serialized list is stored as the button's data-sentencevalues attribute,
                    // replacing any earlier value.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                
				// Configuration is applied under the DeactivateCompanyRegistryConfigs action key
				// once the button is complete.
				this.GetServiceActionConfiguration(new[] { "CompanyRegistryConfigManagementBulkAction.DeactivateCompanyRegistryConfigs" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }
        /// <summary>
        /// Initializes the element <c>tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete</c>, which represents a button for calling an action method as ajax.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {   
            // Lazy creation: the Delete button is built on the first call only.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {
               
                // The same wrapper instance is assigned to Text and HelpText.
                var text = new StringValueWrapper("Delete");
                

                // Visible only in the Delete perspective. Because the arguments capture
                // CurrentPerspective and InitAction as strings now, Model must be non-null when
                // this runs.
                var result = new MVCViewButton(key: "Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
					
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Object.Equals(this.Model.CurrentPerspective, CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete); }),
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					
					OnClick =
					{
						new MVCViewElementCallActionTrigger()
						{
							// Posts to DeleteCompanyRegistryConfigs as a blocking ajax call, using
							// the same pattern as the other two buttons.
							AreaName = "Companies",
							ControllerName = "CompanyRegistryConfigManagementBulkAction",
							ActionName = "DeleteCompanyRegistryConfigs",
							UseAjax = true,
							BlockForm = true,
							
							Method = HttpVerbs.Post,
							Arguments = new MVCViewArgumentCollection
							{
                                
                                new MVCViewArgument()
                                {
                                    
									// Multi-row selection from the result grid is sent under the
									// same argument name as the other buttons.
									Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
									
									
									Value = new MVCViewSelectionArgumentValue()
									{
										GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
										MultiSelection = true,
									}
                                },
								new MVCViewArgument()
                                {
									Name = "perspective",
									Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                },
								new MVCViewArgument()
                                {
									Name = "initAction",
									Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                },
							}
						},
						
                    },
                    HelpText = text,
                    Text = text,
                };
                // Assigned before the attribute and configuration steps below.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = result;
                
                // The check is skipped unless Text is a format wrapper.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value for the attribute.
                    var sentenceValuesList = new List<object>();
                    // Cannot be null, because the type test has passed.
                    var formatString = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
                    // Entry order matches the order of the Values collection.
                    foreach (var format in formatString.Values)
                    {
                        // A missing value becomes an empty val2 rather than being left out, so the
                        // entry count always equals the number of values.
                        sentenceValuesList.Add(new { 
                            val1= string.Empty, 
                            val2 = format.HasValue ? format.Value : string.Empty 
                        });
                    }
                    
                    // Written as the data-sentencevalues attribute, overwriting any earlier value.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                
				// Applies service configuration for DeleteCompanyRegistryConfigs to the finished
				// button.
				this.GetServiceActionConfiguration(new[] { "CompanyRegistryConfigManagementBulkAction.DeleteCompanyRegistryConfigs" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }
        #endregion
        #endregion
    }
}
