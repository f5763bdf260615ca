/*
 * Builds the view elements for the weighting-models grid and for the button row beneath it, in a
 * single controller class. Three per-row methods each take the grid column, the row's weighting
 * model value node and the row index, and return a label span, an edit link or a view link whose
 * ids end in that index so every row gets distinct ids. The three row-3 methods form a chain: each
 * one lazily creates its element once, stores it in a field, then calls the next initializer and
 * adds the field that call filled. That chain reads _tblWeightingModelsTable as the row's parent,
 * so the table should be initialized before the row.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.FieldProperties;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Input;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.BI.Model;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.BI.Mvc;
using Fenlalio.BI.MvcLib.BIModels;
using Fenlalio.BI.MvcLib.DataGridSupport.Traits;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Model.WebComponent;
using Fenlalio.ReferenceData.MvcLib;
using Fenlalio.ReferenceData.Services.Contracts;
using VortalEnum = Fenlalio.ReferenceData.Model.WebComponent.Enum;
using Fenlalio.Translator.MvcLib.Traits;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.MvcLib.Translator;
using Fenlalio.Translator.MvcLib.Attributes;
using Fenlalio.Translator.MvcLib.Session.Model;
using Fenlalio.Translator.MvcLib.BusinessLogic;
using Fenlalio.Translator.MvcLib.BusinessLogic.Request;
using SVCWSFViewWithTranslator = Fenlalio.Translator.Services.Contracts.WSF.WSFViewWithTranslator.IWSFViewWithTranslatorServiceClient;
using SVCWorkSpace = Fenlalio.Translator.Services.Contracts.WSF.WorkSpace.IWorkSpaceServiceClient;
using SVCWSFViewTransProvider = Fenlalio.Translator.Services.Contracts.WSF.WSFViewTransProvider.IWSFViewTransProviderServiceClient;
using ADTWebControlsGrid = Fenlalio.Translator.MvcLib.WSF.AD.WebControlsGrid;
using ADTFunctionality = Fenlalio.Translator.MvcLib.WSF.AD.Functionality;
using ADTFunctionalInterface = Fenlalio.Translator.MvcLib.WSF.AD.FunctionalInterface;
using ADTChangedAppearance = Fenlalio.Translator.MvcLib.WSF.AD.ChangedAppearance;
using ADTWorkflow = Fenlalio.Translator.MvcLib.WSF.AD.Workflow;
using ADTSession = Fenlalio.Translator.MvcLib.WSF.AD.Session;
using DASViewInformation = Fenlalio.CommonLibrary.DAS.Contracts.ViewInformation;
using DASErrorInformation = Fenlalio.CommonLibrary.DAS.Contracts.ErrorInformation;
using DASStateInformation = Fenlalio.CommonLibrary.DAS.Contracts.StateInformation;
using Fenlalio.CommonLibrary.Services.Contracts.WCF;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Validation;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : Mvc.EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel>
    {
		/// <summary>
		/// Creates the span that shows a weighting model's name in the label column of the given
		/// grid row.
		/// </summary>
		public virtual MVCViewSpan InitializeLabelCol2P2GenLabelElement(MVCViewElement labelColColumn, WeightingModelModelValueNode item, int rowIdxWeightingModelsGrid)
        {
            // The id embeds the row index, so row 2 gets "tdLabelCol2P2Gen_spnLabel_2". ValueNode
            // is a lambda, so it reads item.Value.Name when it is called, not now. Text is null
            // when the item has no value or its Name has no value; otherwise it is the Name
            // wrapper itself.
            MVCViewSpan ret = new MVCViewSpan
			{
				Controller = this,
				Id = String.Format("tdLabelCol2P2Gen_spnLabel_{0}", rowIdxWeightingModelsGrid),				
				ValueNode = () => item.Value.Name,
				ParentElement = labelColColumn,
				Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
			};
			

            // When the text is a format wrapper, its arguments are written to a
            // data-sentencevalues attribute as a JSON list of objects with an empty Key. An
            // argument with no value becomes an empty string. For example, arguments "A" and a
            // valueless one give [{Key:"",Value:"A"},{Key:"",Value:""}].
            if (ret.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper svw = ret.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in svw.Values)
                {
                    sentenceValues.Add(new
                    {
                        Key = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            
            
			// Only an enabled, non-null Name node gets an identifier. Its name is the same string
			// as the span's id, so the model node and the span can be matched by that id.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(item.Value.Name);
                id.Name = String.Format("tdLabelCol2P2Gen_spnLabel_{0}", rowIdxWeightingModelsGrid);
                item.Value.Name.NodeId = id;
            }
            return ret;
        }

        /// <summary>
        /// Creates the edit link for one grid row, whose click opens the weighting model in a modal
        /// dialog.
        /// </summary>
        public virtual MVCViewLink InitializeEdit2P3GenElement(MVCViewElement editColColumn, WeightingModelModelValueNode item , int rowIdxWeightingModelsGrid)
        {
			// The one "Edit" wrapper is shared as help text, title and visible text, so all three
			// show the same string.
			StringValueWrapper helpText = new StringValueWrapper("Edit");			
		
        
            // OpenInNewWindow is a delegate that always returns false, so the link never asks for
            // a new window.
            MVCViewLink ret = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemEdit.lnkEdit2P3Gen@")
			{
			Controller = this,				
				Id = String.Format("lnkEdit2P3Gen_{0}", rowIdxWeightingModelsGrid),				
				ParentElement = editColColumn,			
				HelpText = helpText,
				Title = helpText,				
				Text = helpText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};
			
            // Same sentence-value serialization as the label span, applied to the link text.
            if (ret.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper svw = ret.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in svw.Values)
                {
                    sentenceValues.Add(new
                    {
                        Key = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            
			// The trigger opens a 650 by 550 dialog hosting DefineWeightingModelSupport's Update
			// action in this area. It passes the row's model id as weightingModelId. Escape does
			// not close the dialog, while ModalClose is true. item.Value is read directly, so the
			// item must have a value when this runs.
			ret.OnClick.Add(
				new MVCViewElementOpenNewModalSupportViewTrigger
				{
					ModalDialogId = "DefineWeightingModelModal",					
					DialogHeight = 550,
					DialogWidth = 650,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "DefineWeightingModelSupport",
					ActionName = "Update",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Name = "weightingModelId", Value = item.Value.Id
						}
					)
					
				});
			return ret;
        }

        /// <summary>
        /// Builds the view link for one grid row in the same way as the edit link, with "View" text
        /// and the view column as parent.
        /// </summary>
        public virtual MVCViewLink InitializeView2P3GenElement(MVCViewElement viewColColumn, WeightingModelModelValueNode item , int rowIdxWeightingModelsGrid)
        {
			StringValueWrapper helpText = new StringValueWrapper("View");			
		
        
            MVCViewLink ret = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemEdit.lnkView2P3Gen@")
			{
			Controller = this,				
				Id = String.Format("lnkView2P3Gen_{0}", rowIdxWeightingModelsGrid),				
				ParentElement = viewColColumn,			
				HelpText = helpText,
				Title = helpText,				
				Text = helpText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};
			
            // Serializes format-wrapper arguments into data-sentencevalues, as for the other
            // elements.
            if (ret.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper svw = ret.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in svw.Values)
                {
                    sentenceValues.Add(new
                    {
                        Key = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            
			// Targets the same controller, action and weightingModelId argument as the edit link,
			// with its own dialog id string and the same dialog settings.
			ret.OnClick.Add(
				new MVCViewElementOpenNewModalSupportViewTrigger
				{
					ModalDialogId = "DefineWeightingModelmodal",					
					DialogHeight = 550,
					DialogWidth = 650,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "DefineWeightingModelSupport",
					ActionName = "Update",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument { Name = "weightingModelId", Value = item.Value.Id
						}
					)
					
				});
			return ret;
        }

        
		/// <summary>
		/// Builds the table's third row at most once. If the field is already set, the call does
		/// nothing and keeps the existing row and its cells.
		/// </summary>
		public virtual void InitializeWeightingModelsTableRow3Element()
		{
            if (_tblWeightingModelsTableTrRow3 == null)
            {
                MVCViewTableRow newMVCViewTableRowLocal = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblWeightingModelsTable_trRow3",
                    ParentElement = _tblWeightingModelsTable
                };
                // The field is assigned before the cell is built because the cell initializer uses
                // this field as its ParentElement. Building the cell first would leave the cell
                // with a null parent.
                _tblWeightingModelsTableTrRow3 = newMVCViewTableRowLocal;
                {
                    // A fresh cell collection is created here, and the row ends up holding exactly
                    // one cell.
                    _tblWeightingModelsTableTrRow3.Cells = new MVCViewTableCellCollection();
                    

                    // The call fills _tblWeightingModelsTableTrRow3TdCell1, which the next line
                    // adds. If that field was already set from an earlier call, the existing cell
                    // is reused.
                    InitializeWeightingModelsTableRow3Cell1Element();
                    _tblWeightingModelsTableTrRow3.Cells.Add(_tblWeightingModelsTableTrRow3TdCell1);
                    
                }
            }
        }
		
        /// <summary>
        /// Creates the row's single cell once, parented to the row field, and places the button
        /// container inside it.
        /// </summary>
        public virtual void InitializeWeightingModelsTableRow3Cell1Element()
		{
            if (_tblWeightingModelsTableTrRow3TdCell1 == null)
            {
                MVCViewTableCell newMVCViewTableCellLocal = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblWeightingModelsTable_trRow3_tdCell1",
                    ParentElement = _tblWeightingModelsTableTrRow3
                };
                // Assigned before the button div is built so the div's ParentElement points at
                // this cell.
                _tblWeightingModelsTableTrRow3TdCell1 = newMVCViewTableCellLocal;
                {
                    _tblWeightingModelsTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    

                    InitializeWeightingModelsTableRow3Cell1ButtonsElement();
                    _tblWeightingModelsTableTrRow3TdCell1.ChildElements.Add(_tblWeightingModelsTableTrRow3TdCell1DivButtons);
                    
                }
                
            }
		}
        /// <summary>
        /// Creates the div with the VortalButtonLine class that holds the table's action buttons,
        /// at most once.
        /// </summary>
        public virtual void InitializeWeightingModelsTableRow3Cell1ButtonsElement()
		{
            if (_tblWeightingModelsTableTrRow3TdCell1DivButtons == null)
            {
                MVCViewDiv newMVCViewDivLocal = new MVCViewDiv
                {
                    Controller = this,
                    Id = "tblWeightingModelsTable_trRow3_tdCell1_divButtons",
                    CssClass = "VortalButtonLine",
                    ParentElement = _tblWeightingModelsTableTrRow3TdCell1
                };
                // Stored before the buttons are initialized, following the same
                // parent-before-children order as the row and cell.
                _tblWeightingModelsTableTrRow3TdCell1DivButtons = newMVCViewDivLocal;
                
                {
                    _tblWeightingModelsTableTrRow3TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    
					
					// Remove-selected is added before add-weighting-model, so it comes first in
					// the div's child collection. Each button comes from its own initializer,
					// which fills the field that is then added.
					InitializeRemoveSelected3GenElement();
					_tblWeightingModelsTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnRemoveSelected3Gen);

					InitializeAddWeightingModelGenElement();
					_tblWeightingModelsTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnAddWeightingModelGen);
				}
                

            }
		}
		
	}
}
