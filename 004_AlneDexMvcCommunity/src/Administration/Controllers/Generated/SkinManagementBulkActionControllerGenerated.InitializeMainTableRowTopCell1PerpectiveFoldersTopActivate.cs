/*
 * Lazily builds the view elements for the skin bulk-action screen's top toolbar buttons and its
 * middle table row. Each initializer creates its element only while the backing field is still
 * null, so repeated calls reuse the first instance. New elements take their ParentElement from
 * fields that must already be set; otherwise the parent link is null. The Activate and Deactivate
 * buttons post the grid's multi-row selection, the perspective and the init action to controller
 * actions. Their visibility follows the model's current perspective. The middle row calls its cell
 * initializer, which calls the form initializer, and each parent adds the child it built.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;//used in generated code
    using AlneDex.Mvc.Common.Controllers;//used in generated code
    using Fenlalio.CommonLibrary.Expressions;//used in generated code
    using AlneDex.CommonBusiness.Contracts;//used in generated code
    using Fenlalio.CommonLibrary.Helpers;//used in generated code
    using Fenlalio.CommonLibrary.Contracts;//used in generated code
    using System.ServiceModel;//used in generated code
    using AlneDex.Mvc.Community.Administration.Models;//used in generated code
    using Fenlalio.CommonLibrary.MvcLib.Controllers;//used in generated code
    using AlneDex.Mvc.Common;//used in generated code
    using Fenlalio.CommonLibrary.Collections;//used in generated code
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.Mvc.Community.Administration.Models.Generated;
    using System.Web.Mvc;//used in generated code

    #endregion
    
    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            // The null guard makes the method idempotent: a second call leaves the existing
            // button, its attributes and its triggers untouched instead of adding another OnClick
            // trigger.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                // One wrapper instance serves as help text, title and visible text, so these three
                // always show the same string.
                var dataValue = new StringValueWrapper("Activate");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = 
				new MVCViewButton("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
								Controller = this,
								Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
								CssClass="btn btn-secondary btn-sm",
								IsVisible = new DelegateValueWrapper<bool?>(() => {
									// The delegate runs each time visibility is read, not once
									// here. For example, with CurrentPerspective set to Deactivate
									// it returns false, this button is hidden and the Deactivate
									// button is shown instead.
									return (bool?)Object.Equals(this.Model.CurrentPerspective, SkinManagementBulkActionPerspectiveEnum.Activate); 
								}),
							ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
							HelpText = dataValue,
					Title = dataValue,
					Text = dataValue,
        };
        
		// This branch runs only when Text is a StringFormatValueWrapper. Each of its values
		// becomes an object with an empty Id, and the list is serialized into the
		// data-sentencevalues HTML attribute for client-side use.
		if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper) {
			var attributeValues= new List<object>();
			var nestedValues = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
			foreach(var nestedValue in nestedValues.Values){
					// A value with HasValue false becomes an empty string rather than being
					// dropped, so the list keeps one entry per format value, in the same order.
					attributeValues.Add(new {Id=string.Empty,Value=nestedValue.HasValue?nestedValue.Value:string.Empty });
			}				
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
		}
		// Clicking sends an Ajax POST to ActivateSkins and blocks the form while the request runs.
		// The grid selection allows several rows. Unlike the IsVisible delegate, perspective and
		// initAction are turned into strings now, when the button is built, so later changes to
		// the model are not sent.
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(
				new MVCViewElementCallActionTrigger()
				{
                    AreaName=AREA_NAME,
                    ControllerName="SkinManagementBulkAction",
					ActionName="ActivateSkins",
                    UseAjax=true,
                                        BlockForm=true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                            Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }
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
						}
                    )
				}		
		);
		
          // Passes the service action key for the same controller and action that the click
          // trigger calls, together with the button.
          GetServiceActionConfiguration(new string[] { "SkinManagementBulkAction.ActivateSkins" },
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
    		}
        }
        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // Mirrors the Activate button, including the null guard that prevents duplicate
            // triggers on repeated calls.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
                var dataValue = new StringValueWrapper("Deactivate");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = 
				new MVCViewButton("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
				{
								Controller = this,
								Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",
								CssClass="btn btn-secondary btn-sm",
								IsVisible = new DelegateValueWrapper<bool?>(() => {
									// Visible only while CurrentPerspective equals Deactivate, so
									// at most one of the Activate and Deactivate buttons shows for
									// a given perspective.
									return (bool?)Object.Equals(this.Model.CurrentPerspective, SkinManagementBulkActionPerspectiveEnum.Deactivate); 
								}),
							ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
							HelpText = dataValue,
					Title = dataValue,
					Text = dataValue,
        };
        
		// Same data-sentencevalues handling as for Activate. Values without HasValue are written
		// as empty strings.
		if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper) {
			var attributeValues= new List<object>();
			var nestedValues = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
			foreach(var nestedValue in nestedValues.Values){
					attributeValues.Add(new {Id=string.Empty,Value=nestedValue.HasValue?nestedValue.Value:string.Empty });
			}				
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
		}
		// Posts to DeactivateSkins with the same three arguments as Activate. The perspective and
		// initAction strings are fixed when the button is built.
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(
				new MVCViewElementCallActionTrigger()
				{
                    AreaName=AREA_NAME,
                    ControllerName="SkinManagementBulkAction",
					ActionName="DeactivateSkins",
                    UseAjax=true,
                    BlockForm=true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                            Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true }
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
						}
                    )
				}		
		);
		
          // The key names DeactivateSkins, matching the action the trigger posts to.
          GetServiceActionConfiguration(new string[] { "SkinManagementBulkAction.DeactivateSkins" },
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
    		}
        }
        
        /// <summary>
        /// Builds the close button. It has no CssClass, and no service action configuration is
        /// applied to it below.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                var dataValue = new StringValueWrapper("Close");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = 
				new MVCViewButton("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
								Controller = this,
								Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
								IsVisible = new DelegateValueWrapper<bool?>(() => {
									// Shown when the model's popup flag is true or the controller
									// is a support controller. Like the other delegates, it is
									// evaluated each time visibility is read.
									return (bool?)(this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController); 
								}),
							ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
							HelpText = dataValue,
					Title = dataValue,
					Text = dataValue,
        };
        
		if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper) {
			var attributeValues= new List<object>();
			var nestedValues = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
			foreach(var nestedValue in nestedValues.Values){
					attributeValues.Add(new {Id=string.Empty,Value=nestedValue.HasValue?nestedValue.Value:string.Empty });
			}				
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
		}
		// The click runs the client-side JavaScript function CloseModalSupportView rather than
		// calling a server action.
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
				new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				}
		);
		
    		}
        }
        
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // Builds the Cancel link only on the first call. Its resource key differs in form from
            // the buttons' keys and is kept exactly as written.
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                var dataValue = new StringValueWrapper("Cancel");
                // OpenInNewWindow parses the literal "False", so this delegate always yields false
                // and the link opens in the same window.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = 
				new MVCViewLink("Community.Administration.SkinManagementBulkAction.nullCancel") 
				{
										Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = "LinkBack",
							ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
							HelpText = dataValue,
					Title = dataValue,
					Text = dataValue,
		              OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return Boolean.Parse("False"); })
		              
				};
		
		// Same data-sentencevalues handling as for the buttons, applied to the link's text.
		if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper) {
			var attributeValues= new List<object>();
			var nestedValues = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
			foreach(var nestedValue in nestedValues.Values){
					attributeValues.Add(new {Id=string.Empty,Value=nestedValue.HasValue?nestedValue.Value:string.Empty });
			}				
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
		}
 
		// The click redirects to the model's PreviousContextUrl, read when the trigger runs.
		// FallBackAction names the SkinManagement Index action as the alternative target.
		this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
				new MVCViewElementRedirectToRefererTrigger()
				{
                    Controller = this,
                    Referer = () => this.Model.PreviousContextUrl,FallBackAction = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SkinManagement",
                    ActionName = "Index",
                }
				}
		);
		
          // The key SkinManagement.Index matches the fallback action, not the bulk-action
          // controller.
          GetServiceActionConfiguration(new string[] { "SkinManagement.Index" },
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
    		}
        }
        
        /// <summary>
        /// Builds the middle row under _tblMainTable, which must already be set for the parent link
        /// to exist.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (this._tblMainTableTrRowMiddle == null)
            {
                this._tblMainTableTrRowMiddle = 
				new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = this._tblMainTable
				};
		// The Cells collection must exist before the Add below. The row field is assigned before
		// the cell initializer runs, so the new cell gets this row as its ParentElement.
		this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
		// This call is expected to leave _tblMainTableTrRowMiddleTdCell1 set. If the cell already
		// existed, that existing instance is added.
		InitializeMainTableRowMiddleCell1Element();
		this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
			}
        }
        
        /// <summary>
        /// Builds the single middle cell under _tblMainTableTrRowMiddle. When it is reached through
        /// the row initializer, that row is already assigned.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1 = 
				new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = this._tblMainTableTrRowMiddle
				};
		// The child collection is created before the form initializer runs, so the Add below has a
		// list to append to. The cell field is already assigned, so the form can point to it as
		// its parent.
		this._tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		InitializeMainTableRowMiddleCell1FormElement();
		// Adds whatever form instance the initializer left in
		// _tblMainTableTrRowMiddleTdCell1TblForm.
		this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
			}
        }
        
     
        }
}
