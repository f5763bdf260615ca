/*
 * Lazily builds the second widget-mode row of the team configuration table and its three cells.
 * The row holds a label cell with the team description in bold, then two link cells whose
 * visibility depends on whether the current annual purchasing plan has a unique identifier. Each
 * initializer builds its element only while the backing field is still null. It sets Controller,
 * Id and ParentElement, then runs its children's initializers and adds their fields to its Cells
 * or ChildElements. Parents must be built first, because each child reads its parent's field when
 * it is created.
 */
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Messages;
using AlneDex.Mvc.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Pagination;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Messages;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.Users.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.AnnualPurchasingPlanWorkflowViewModel>
    {
        /// <summary>
        /// Builds the row once and returns at once on later calls, so repeated initialization never
        /// duplicates cells.
        /// </summary>
        public virtual void InitializeTeamConfigurationTableRow2WidgetElement()
		{
		    if (_tblTeamConfigurationTableTrRow2Widget == null)
		    {
		        _tblTeamConfigurationTableTrRow2Widget = new MVCViewTableRow(null)
				{
				    Controller = this,
                    Id = "tblTeamConfigurationTable_trRow2Widget",
                    IsVisible = new DelegateValueWrapper<bool?>( () => Equals(Model.ViewMode.Value,"WIDGET") ),
				    ParentElement = _tblTeamConfigurationTable
				};
		        
		        // The collection must exist before the cell initializers run and add to it, and
		        // the order of the Add calls below fixes the cells' order in it.
		        _tblTeamConfigurationTableTrRow2Widget.Cells = new MVCViewTableCellCollection();
							        
		        // The initializer must run before the Add so that the field is assigned; if the
		        // cell already exists, the initializer does nothing and the existing instance is
		        // added.
		        InitializeTeamConfigurationTableRow2WidgetCell2widgetElement();
		        _tblTeamConfigurationTableTrRow2Widget.Cells.Add(_tblTeamConfigurationTableTrRow2WidgetTdCell2widget);
		        
		        InitializeTeamConfigurationTableRow2WidgetLinkDetailCellDocumentElement();
		        _tblTeamConfigurationTableTrRow2Widget.Cells.Add(_tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDocument);
		        
		        InitializeTeamConfigurationTableRow2WidgetLinkDetailCellElement();
		        _tblTeamConfigurationTableTrRow2Widget.Cells.Add(_tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell);
		                
		    }
		}
		/// <summary>
		/// Builds the label cell once; its ParentElement is taken from the row field, so the row
		/// should already be built when this runs.
		/// </summary>
		public virtual void InitializeTeamConfigurationTableRow2WidgetCell2widgetElement()
		{
		    if (_tblTeamConfigurationTableTrRow2WidgetTdCell2widget == null)
		    {
		        _tblTeamConfigurationTableTrRow2WidgetTdCell2widget = new MVCViewTableCell(null)
				{
				    Controller = this,
                    Id = "tblTeamConfigurationTable_trRow2Widget_tdCell2widget",
					CssClass = "Label",
				    ParentElement = _tblTeamConfigurationTableTrRow2Widget
				};
		        
		        _tblTeamConfigurationTableTrRow2WidgetTdCell2widget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							          
		        // Fills the cell's only child, the bold team label.
		        InitializebTeamnbspnbsp0bGenElement();
		        _tblTeamConfigurationTableTrRow2WidgetTdCell2widget.ChildElements.Add(_lblbTeamnbspnbsp0bGen);
		                
		    }
		}
		public virtual void InitializebTeamnbspnbsp0bGenElement()
		{
		    if (_lblbTeamnbspnbsp0bGen == null)
		    {
		        // This wrapper is shared by HelpText and Title, while Text gets its own wrapper
		        // with the same format and value; {0} takes the team description, so a description
		        // of "Buyers" fills in as "<b>Team&nbsp;:&nbsp;Buyers</b>".
		        var lblbTeamnbspnbsp0bGenHelpedTitleStringFormatHelper = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("<b>Team&nbsp;:&nbsp;{0}</b>"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{
                                        Model.Team.Value.Description
                                      })
                };
		        
		        _lblbTeamnbspnbsp0bGen = new MVCViewLabel("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.lblbTeamnbspnbsp0bGen")
				{
				    Controller = this,
                    Id = "lblbTeamnbspnbsp0bGen",
                    Text = new StringFormatValueWrapper
                    {
                        FormatString = new StringValueWrapper("<b>Team&nbsp;:&nbsp;{0}</b>"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{
                                        Model.Team.Value.Description
                                      })
                    },
		            CssClass = "FenlalioSpan",
				    ParentElement = _tblTeamConfigurationTableTrRow2WidgetTdCell2widget,
				    HelpText = lblbTeamnbspnbsp0bGenHelpedTitleStringFormatHelper,
				    Title = lblbTeamnbspnbsp0bGenHelpedTitleStringFormatHelper
                };
                // Text has just been given a StringFormatValueWrapper, and the block records the
                // format values as JSON in the data-sentencevalues HTML attribute.
                if(_lblbTeamnbspnbsp0bGen.Text is StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    // Gives one entry with an empty title; when Description has no value, the
                    // entry's value is string.Empty, so the attribute still holds one item.
                    values.Add(new { title = "", value = Model.Team.Value.Description.HasValue ? Model.Team.Value.Description.Value.ToString() : string.Empty});
                   _lblbTeamnbspnbsp0bGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
		    }
		}
		/// <summary>
		/// Builds, once, the link cell used when the plan already has a unique identifier.
		/// </summary>
		public virtual void InitializeTeamConfigurationTableRow2WidgetLinkDetailCellDocumentElement()
		{
		    if (_tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDocument == null)
		    {
		        _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDocument = new MVCViewTableCell(null)
				{
				    Controller = this,
                    Id = "tblTeamConfigurationTable_trRow2Widget_tdLinkDetailCellDocument",
                    IsVisible = new DelegateValueWrapper<bool?>( () => Model.Team.HasValue && Model.CurrentAnnualPurchasingPlan.Value.UniqueIdentifier.HasValue ),
					CssClass = "Field",
				    ParentElement = _tblTeamConfigurationTableTrRow2Widget
				};
		        
		        _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDocument.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							          
		        InitializeTeamDetail1P3GenElement();
		        _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDocument.ChildElements.Add(_lnkTeamDetail1P3Gen);
		                
		    }
		}
		/// <summary>
		/// Builds the Detail link once, including its click trigger.
		/// </summary>
		public virtual void InitializeTeamDetail1P3GenElement()
		{
		    if (_lnkTeamDetail1P3Gen == null)
		    {
				// A single wrapper instance serves as both HelpText and Title.
				var lnkTeamDetail1P3GenHelpedTitleHelper = new StringValueWrapper("Detail");
		        
		        _lnkTeamDetail1P3Gen = new MVCViewLink("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.lnkTeamDetail1P3Gen")
				{
				    Controller = this,
                    Id = "lnkTeamDetail1P3Gen",
				    ParentElement = _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDocument,
				    HelpText = lnkTeamDetail1P3GenHelpedTitleHelper,
				    Title = lnkTeamDetail1P3GenHelpedTitleHelper,
                    Text = new StringValueWrapper("Detail"),
					OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
                };
                if(_lnkTeamDetail1P3Gen.Text is StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    var stringFormatHelper = _lnkTeamDetail1P3Gen.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatHelper.Values){
                        values.Add(new { title = "", value = value.HasValue ? value.Value : string.Empty});                       
                    }
                   _lnkTeamDetail1P3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
				// On click, redirects to the Detail action of ProcedureProfileCatalogEditTeam in
				// the ProcedureProfile area with the arguments below.
				_lnkTeamDetail1P3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
				    Controller = this,
				    AreaName = "ProcedureProfile",
				    ControllerName = "ProcedureProfileCatalogEditTeam",
				    ActionName = "Detail",
				    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
            			new MVCViewArgument
            			{                                   
            				// The team's Id goes in as id, and the plan's UniqueIdentifier as
            				// documentUId; fromAPP is fixed to true, and the current URL and page
            				// name are passed as prevCtxUrl and prevCtxLbl.
            				Name = "id",
            				Value = Model.Team.Value.Id
                            
            				
            			},
					
            			new MVCViewArgument
            			{                                   
            				Name = "documentUId",
            				Value = Model.CurrentAnnualPurchasingPlan.Value.UniqueIdentifier
                            
            				
            			},
					
            			new MVCViewArgument
            			{                                   
            				Name = "fromAPP",
            				Value = new BooleanValueWrapper(true)
                            
            				
            			},
					
            			new MVCViewArgument
            			{                                   
            				Name = "prevCtxUrl",
            				Value = Model.CurrentUrl
                            
            				
            			},
					
            			new MVCViewArgument
            			{                                   
            				Name = "prevCtxLbl",
            				Value = Model.CurrentPageName
                            
            				
            			},
					 
            		})
				});
		        
                
                // Passes the key "ProcedureProfileCatalogEditTeam.Detail", which matches the
                // trigger's controller and action, together with this link.
                GetServiceActionConfiguration(new string[] {
                        "ProcedureProfileCatalogEditTeam.Detail"
                        }, _lnkTeamDetail1P3Gen);
		    }
		}
		/// <summary>
		/// Builds, once, the alternative link cell used when the plan has no unique identifier yet.
		/// </summary>
		public virtual void InitializeTeamConfigurationTableRow2WidgetLinkDetailCellElement()
		{
		    if (_tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell == null)
		    {
		        _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell = new MVCViewTableCell(null)
				{
				    Controller = this,
                    Id = "tblTeamConfigurationTable_trRow2Widget_tdLinkDetailCell",
                    IsVisible = new DelegateValueWrapper<bool?>( () => Model.Team.HasValue && !Model.CurrentAnnualPurchasingPlan.Value.UniqueIdentifier.HasValue ),
					CssClass = "Valdation",
				    ParentElement = _tblTeamConfigurationTableTrRow2Widget
				};
		        
		        _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							          
		        // The initializer runs before the Add so that _lnkTeamDetail2P3Gen holds the link
		        // that is added as this cell's only child.
		        InitializeTeamDetail2P3GenElement();
		        _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell.ChildElements.Add(_lnkTeamDetail2P3Gen);
		                
		    }
		}
    }
}
