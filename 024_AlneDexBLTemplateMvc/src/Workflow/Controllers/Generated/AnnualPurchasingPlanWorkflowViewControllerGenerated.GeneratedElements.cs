/*
 * Builds, on first use, part of the element tree for the annual purchasing plan workflow view: a
 * Detail link in the team configuration table, a warning row shown only when the model flags a
 * team alert, and a "Defined Workflow" heading row. Each Initialize method creates its element
 * only while its backing field is null and sets Controller, Id and ParentElement. Container
 * methods assign their own field first, then call each child's initializer and add the resulting
 * field to their cell or child collection. Children take their parent from that field, so a parent
 * must exist before its children are built. Visibility delegates are read from Model later, not
 * while the tree is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.MetaModels;
using System.Net.Http;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models.Generated;
using AlneDex.BLTemplate.Mvc.Workflow.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanWorkflowViewModel>
    {
        #region Generated Elements

        #region Generated Element InitializeMethods

        public virtual void InitializeTeamDetail2P3GenElement()
        {
            
            // The null guard makes repeat calls do nothing, so the redirect trigger and the
            // service configuration are attached to the link only once.
            if (_lnkTeamDetail2P3Gen == null)
            {
                // One wrapper instance is shared as help text, title and visible text, so all
                // three show the same string.
                StringValueWrapper strLabel_lnkTeamDetail2P3Gen =  new StringValueWrapper("Detail");

                // ParentElement takes whatever the detail cell field holds when this runs, so that
                // cell should be initialized first.
                _lnkTeamDetail2P3Gen = new MVCViewLink("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.lnkTeamDetail2P3Gen")
                {
		             Controller = this, 
                    Id = "lnkTeamDetail2P3Gen", 
                    ParentElement = _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell, 
                    HelpText = strLabel_lnkTeamDetail2P3Gen,
                    Title = strLabel_lnkTeamDetail2P3Gen,
                    Text = strLabel_lnkTeamDetail2P3Gen, 
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(
                        () =>
                        {
                            return false;
                        })
                    
                    
                 };

                // This runs only when the text is a format wrapper. Each format argument becomes
                // an object with an empty Type and its Value, or an empty string when it has no
                // value. The list is serialized into the data-sentencevalues attribute. For
                // example, arguments "A" and a missing value give
                // [{Type:"",Value:"A"},{Type:"",Value:""}].
                if (_lnkTeamDetail2P3Gen.Text is StringFormatValueWrapper)
                {
                    var formatSentenceValues = new List<dynamic>();
                    var sentenceFormat = _lnkTeamDetail2P3Gen.Text as StringFormatValueWrapper;
									foreach(var strigValue in sentenceFormat.Values)
									{
										formatSentenceValues.Add(new 
										{
										    Type = string.Empty,
										    Value = strigValue.HasValue ? strigValue.Value : string.Empty
										});
									}
									
									_lnkTeamDetail2P3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
                }
                // Clicking redirects to the Detail action of ProcedureProfileCatalogEditTeam in
                // the ProcedureProfile area. It passes the team id, fromAPP set to true, and the
                // current URL and page name as prevCtxUrl and prevCtxLbl.
                _lnkTeamDetail2P3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "ProcedureProfile",
                    ControllerName = "ProcedureProfileCatalogEditTeam",
                    ActionName = "Detail",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "id",
                            Value = Model.Team.Value.Id
                        },
                        new MVCViewArgument()
                        {
                            Name = "fromAPP",
                            Value = new BooleanValueWrapper(true)
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
						new MVCViewArgument()
						{
							Name = "prevCtxLbl",
							Value = Model.CurrentPageName
						}
                    )
                });
                // The key given here is the same controller.action pair as the redirect target
                // above, and the link itself is passed with it.
                GetServiceActionConfiguration(new List<string> { "ProcedureProfileCatalogEditTeam.Detail" }, _lnkTeamDetail2P3Gen);
           	}
           
        }
        public virtual void InitializeTeamUserAlertRowElement()
        {
            
            // The row's field is assigned before the cell initializer runs, so the cell can take
            // the row as its parent.
            if (_trTeamUserAlertRow == null)
            {
                _trTeamUserAlertRow = new MVCViewTableRow()
                {
		             Controller = this, 
                    Id = "trTeamUserAlertRow", 
                    IsVisible = new DelegateValueWrapper<Boolean?>(
                        () =>
                        {
                            // A null ShowTeamAlert hides the row, as does false. Only a stored
                            // true makes it visible. The delegate re-reads the model each time
                            // visibility is asked.
                            return Model.ShowTeamAlert.HasValue && Model.ShowTeamAlert.Value == true;
                        }),
                    ParentElement = _tblTeamConfigurationTable
                    
                 };

                // The cell collection has to exist before the cell is added. The row holds a
                // single cell.
                _trTeamUserAlertRow.Cells = new MVCViewTableCellCollection();
                InitializeTeamUserAlertElement();	
                _trTeamUserAlertRow.Cells.Add(_tdTeamUserAlert);
            }
           
        }
        public virtual void InitializeTeamUserAlertElement()
        {
            
            if (_tdTeamUserAlert == null)
            {
                // A column span of 3 lets this one cell cover the full width of the three-column
                // rows it sits among.
                _tdTeamUserAlert = new MVCViewTableCell()
                {
		             Controller = this, 
                    Id = "tdTeamUserAlert", 
                    ParentElement = _trTeamUserAlertRow, 
                    ColumnSpan = new IntValueWrapper(3)
                    
                    
                 };

                // The alert div is the cell's only child and is built before it is added.
                _tdTeamUserAlert.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTeamUserAlertTeamAlertDivElement();
                _tdTeamUserAlert.ChildElements.Add(_tdTeamUserAlertDivTeamAlertDiv);
                _tdTeamUserAlert.ColumnSpan = new IntValueWrapper(3);
            }
           
        }
        public virtual void InitializeTeamUserAlertTeamAlertDivElement()
        {
            
            if (_tdTeamUserAlertDivTeamAlertDiv == null)
            {
                // The div's field is set before its three children are initialized, because each
                // child takes the div as its parent.
                _tdTeamUserAlertDivTeamAlertDiv = new MVCViewDiv()
                {
		             Controller = this, 
                    Id = "tdTeamUserAlert_divTeamAlertDiv", 
                    CssClass = "ValidateCompanyWarning", 
                    ParentElement = _tdTeamUserAlert
                    
                 };

                // The order of the Add calls sets the display order: icon, then spacer, then
                // warning text.
                _tdTeamUserAlertDivTeamAlertDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeImageTeamUserAlertElement();
                _tdTeamUserAlertDivTeamAlertDiv.ChildElements.Add(_imgImageTeamUserAlert);
                InitializeTeamUserAlertTeamAlertDivSpacer1Element();
                _tdTeamUserAlertDivTeamAlertDiv.ChildElements.Add(_tdTeamUserAlertDivTeamAlertDivLitSpacer1);
                InitializeImageTeamUserAlertTextElement();
                _tdTeamUserAlertDivTeamAlertDiv.ChildElements.Add(_lblImageTeamUserAlertText);
            }
           
        }
        public virtual void InitializeImageTeamUserAlertElement()
        {
            
            if (_imgImageTeamUserAlert == null)
            {
                // The image path is relative and is resolved through GenerateContentUrl when the
                // element is created, not each time it renders.
                _imgImageTeamUserAlert = new MVCViewImage()
                {
		             Controller = this, 
                    Id = "imgImageTeamUserAlert", 
                    ParentElement = _tdTeamUserAlertDivTeamAlertDiv, 
                    Source = new StringValueWrapper(GenerateContentUrl(@"Images\basic16 (35).png"))
                    
                 };

            }
           
        }
        public virtual void InitializeTeamUserAlertTeamAlertDivSpacer1Element()
        {
            
            if (_tdTeamUserAlertDivTeamAlertDivLitSpacer1 == null)
            {
                // The literal holds a single non-breaking space entity, which separates the icon
                // from the warning text.
                _tdTeamUserAlertDivTeamAlertDivLitSpacer1 = new MVCViewLiteral()
                {
		             Controller = this, 
                    Id = "tdTeamUserAlert_divTeamAlertDiv_litSpacer1", 
                    ParentElement = _tdTeamUserAlertDivTeamAlertDiv, 
                    Text = new StringValueWrapper("&nbsp;")
                    
                 };
                // This is the same format-argument serialization as for the link. A plain string
                // wrapper leaves the attribute unset.
                if (_tdTeamUserAlertDivTeamAlertDivLitSpacer1.Text is StringFormatValueWrapper)
                {
                    var formatSentenceValues = new List<dynamic>();
                    var sentenceFormat = _tdTeamUserAlertDivTeamAlertDivLitSpacer1.Text as StringFormatValueWrapper;
									foreach(var strigValue in sentenceFormat.Values)
									{
										formatSentenceValues.Add(new 
										{
										    Type = string.Empty,
										    Value = strigValue.HasValue ? strigValue.Value : string.Empty
										});
									}
									
									_tdTeamUserAlertDivTeamAlertDivLitSpacer1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
                }
            }
           
        }
        public virtual void InitializeImageTeamUserAlertTextElement()
        {
            
            if (_lblImageTeamUserAlertText == null)
            {
                // The warning string contains inline bold markup. It serves as help text and title
                // as well as label text.
                StringValueWrapper strLabel_lblImageTeamUserAlertText =  new StringValueWrapper("<b>Warning:</b>You have no right to create or edit this document. If you continue you will not be able to execute some actions in this Document.");

                _lblImageTeamUserAlertText = new MVCViewLabel("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.lblImageTeamUserAlertText")
                {
		             Controller = this, 
                    Id = "lblImageTeamUserAlertText", 
                    ParentElement = _tdTeamUserAlertDivTeamAlertDiv, 
                    HelpText = strLabel_lblImageTeamUserAlertText,
                    Title = strLabel_lblImageTeamUserAlertText,
                    Text = strLabel_lblImageTeamUserAlertText
                 };

                // Here too, the attribute is written only when the label text is a format wrapper.
                if (_lblImageTeamUserAlertText.Text is StringFormatValueWrapper)
                {
                    var formatSentenceValues = new List<dynamic>();
                    var sentenceFormat = _lblImageTeamUserAlertText.Text as StringFormatValueWrapper;
									foreach(var strigValue in sentenceFormat.Values)
									{
										formatSentenceValues.Add(new 
										{
										    Type = string.Empty,
										    Value = strigValue.HasValue ? strigValue.Value : string.Empty
										});
									}
									
									_lblImageTeamUserAlertText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
                }
            }
           
        }
        public virtual void InitializeTeamConfigurationTableDefinedWorkflowRowLabelElement()
        {
            
            if (_tblTeamConfigurationTableTrDefinedWorkflowRowLabel == null)
            {
                // This row holds only the "Defined Workflow" heading, and its visibility is
                // evaluated through a delegate.
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabel = new MVCViewTableRow()
                {
		             Controller = this, 
                    Id = "tblTeamConfigurationTable_trDefinedWorkflowRowLabel", 
                    IsVisible = new DelegateValueWrapper<Boolean?>(
                        () =>
                        {
                            // The row shows only when the team's ApprovalWorkflowHooks has a
                            // value. Because the delegate dereferences Model.Team.Value, Team must
                            // be set whenever visibility is evaluated.
                            return Model.Team.Value.ApprovalWorkflowHooks.HasValue;
                        }),
                    ParentElement = _tblTeamConfigurationTable
                    
                 };

                // The row gets one cell, which carries the heading span.
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabel.Cells = new MVCViewTableCellCollection();
                InitializeTeamConfigurationTableDefinedWorkflowRowLabelDefinedWorkflowCellLabelElement();	
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabel.Cells.Add(_tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel);
            }
           
        }
        public virtual void InitializeTeamConfigurationTableDefinedWorkflowRowLabelDefinedWorkflowCellLabelElement()
        {
            
            if (_tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel == null)
            {
                // The heading cell uses the "TopMainContent Bold" classes and spans 3 columns,
                // matching the alert row's cell.
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel = new MVCViewTableCell()
                {
		             Controller = this, 
                    Id = "tblTeamConfigurationTable_trDefinedWorkflowRowLabel_tdDefinedWorkflowCellLabel", 
                    CssClass = "TopMainContent Bold", 
                    ParentElement = _tblTeamConfigurationTableTrDefinedWorkflowRowLabel, 
                    ColumnSpan = new IntValueWrapper(3)
                    
                    
                 };

                // The span is created after the cell's field is assigned, so the span's
                // ParentElement points at this cell.
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDefinedWorkflowGenElement();
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel.ChildElements.Add(_spnDefinedWorkflowGen);
                _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel.ColumnSpan = new IntValueWrapper(3);
            }
           
        }
        public virtual void InitializeDefinedWorkflowGenElement()
        {
            
            if (_spnDefinedWorkflowGen == null)
            {
                StringValueWrapper strLabel_spnDefinedWorkflowGen =  new StringValueWrapper("Defined Workflow");

                // The dotted identifier passed to the constructor follows the same
                // view-name-plus-element-id pattern as the link and the warning label.
                _spnDefinedWorkflowGen = new MVCViewSpan("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.spnDefinedWorkflowGen")
                {
		             Controller = this, 
                    Id = "spnDefinedWorkflowGen", 
                    ParentElement = _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel, 
                    HelpText = strLabel_spnDefinedWorkflowGen,
                    Title = strLabel_spnDefinedWorkflowGen,
                    Text = strLabel_spnDefinedWorkflowGen
                 };

                // The format-argument serialization is repeated here. It applies only if the
                // span's text is a format wrapper.
                if (_spnDefinedWorkflowGen.Text is StringFormatValueWrapper)
                {
                    var formatSentenceValues = new List<dynamic>();
                    var sentenceFormat = _spnDefinedWorkflowGen.Text as StringFormatValueWrapper;
									foreach(var strigValue in sentenceFormat.Values)
									{
										formatSentenceValues.Add(new 
										{
										    Type = string.Empty,
										    Value = strigValue.HasValue ? strigValue.Value : string.Empty
										});
									}
									
									_spnDefinedWorkflowGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
                }
            }
           
        }
        
	#endregion


    #endregion
    }
}
