/*
 * Builds part of the weighting model edit page as a tree of view elements: a table cell holding a
 * row of three buttons for the weighting criteria table, and a third main form row whose single
 * cell holds a toolbar. Each initializer creates its element only if the backing field is still
 * null. It then calls the initializer for each child and adds that child to its own collection.
 * The parent field is always assigned before a child initializer runs, so each child's
 * ParentElement reference is set to the parent rather than null. Calling any initializer again is
 * therefore harmless and returns without building anything new.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AdvancedTables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Categories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ExtjsTable;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JQAdvancedTables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Maps;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Matrix;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.PivotTables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Reports.ReportDesigner.Config;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Reports.ReportEditor;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Reports.ReportEditor.Config;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.RichTextEditors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scheduler;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.AdvancedTables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.AdvancedTables.Config;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.AdvancedTables.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables.AdvancedTables.Navigators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeTable;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.DTO.Marketplace;
using AlneDex.Services.Marketplace.Contracts.DTO.Marketplace.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models.EntityModels;
using Fenlalio.CommonLibrary.MvcBase.Models.OracleTable;
using Fenlalio.CommonLibrary.MvcBase.Models.SqlTable;
using Fenlalio.ReferenceData.Services.Contracts.Object;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.KendoUI.Grid;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Proxies;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContextMenu;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelEditModel>
    {
        #region TreeTableBtns
        /// <summary>
        /// Builds the cell and its button container. The container is created inside this method
        /// and its field is read afterwards, so the cell always ends up with exactly one child even
        /// if the container already existed.
        /// </summary>
        public virtual void InitializeWeightingCriteriaTableRow2Cell1Element()
        {
            if (_tblWeightingCriteriaTableTrRow2TdCell1==null)
            {
                _tblWeightingCriteriaTableTrRow2TdCell1=new MVCViewTableCell{Controller=this, Id="tblWeightingCriteriaTable_trRow2_tdCell1", ParentElement=_tblWeightingCriteriaTableTrRow2};
                _tblWeightingCriteriaTableTrRow2TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already set at this point, so the container created next can
                // point back to it as its parent.
                InitializeWeightingCriteriaTableRow2Cell1ButtonsElement();
                _tblWeightingCriteriaTableTrRow2TdCell1.ChildElements.Add(_tblWeightingCriteriaTableTrRow2TdCell1DivButtons);
            }
        }

        /// <summary>
        /// Builds a div styled as a button line. The three buttons are added in a fixed order,
        /// Check Sum, Remove Selected and Add Top Level Item, and that order is the order the
        /// children appear in the collection.
        /// </summary>
        public virtual void InitializeWeightingCriteriaTableRow2Cell1ButtonsElement()
        {
            if (_tblWeightingCriteriaTableTrRow2TdCell1DivButtons==null)
            {
                _tblWeightingCriteriaTableTrRow2TdCell1DivButtons=new MVCViewDiv{Controller=this, Id="tblWeightingCriteriaTable_trRow2_tdCell1_divButtons", CssClass="FenlalioButtonLine", ParentElement=_tblWeightingCriteriaTableTrRow2TdCell1};
                _tblWeightingCriteriaTableTrRow2TdCell1DivButtons.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                // Each button initializer fills its own field, which is then added here. Skipping
                // an initializer call would add a null entry to the collection.
                InitializeCheckSumGenElement();
                _tblWeightingCriteriaTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnCheckSumGen);
                InitializeRemoveSelectedGenElement();
                _tblWeightingCriteriaTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnRemoveSelectedGen);
                InitializeAddTopLevelItemGenElement();
                _tblWeightingCriteriaTableTrRow2TdCell1DivButtons.ChildElements.Add(_btnAddTopLevelItemGen);
            }
        }

        /// <summary>
        /// Creates the Check Sum button. It posts the form back to the CheckSum action over Ajax
        /// and blocks the form while the request runs.
        /// </summary>
        public virtual void InitializeCheckSumGenElement()
        {
            StringValueWrapper textValueWrapper;
            // The text wrapper is shared by HelpText, Title and Text, so all three show the same
            // string.
            if (_btnCheckSumGen==null)
            {
                textValueWrapper=new StringValueWrapper("Check Sum");
                // IsVisible is a delegate, so it is re-evaluated whenever it is read: the button
                // shows only when Model.IsEnabled equals true, and false or null hide it.
                // IsEnabled, in contrast, is computed once here as a plain bool. For example, if
                // the weighting model has items with ChildNodesCount 0 at creation time, the
                // button stays disabled even if items are added later in the same controller
                // instance.
                _btnCheckSumGen=new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelEdit.btnCheckSumGen") {Controller=this, Id="btnCheckSumGen", IsVisible=new DelegateValueWrapper<bool?>(() => Equals(Model.IsEnabled, true)), IsEnabled=Model.WeightingModel.HasValue && Model.WeightingModel.Value.Items.HasValue && Model.WeightingModel.Value.Items.Value.ChildNodesCount>0, ParentElement=_tblWeightingCriteriaTableTrRow2TdCell1DivButtons, HelpText=textValueWrapper, Title=textValueWrapper, Text=textValueWrapper};
                // Only a StringFormatValueWrapper text carries format values. For such text, each
                // value is written into a JSON data-sentencevalues HTML attribute. A value that
                // has none is written as an empty string, and the caption is always empty.
                if (_btnCheckSumGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues=new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper=_btnCheckSumGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { CaptionProperty=string.Empty, ValueProperty=value.HasValue ? value.Value : string.Empty });
                    }
                    _btnCheckSumGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // BypassFormSubmit=false means the form contents are submitted with the Ajax
                // postback. The area and controller come from this controller's own AreaName and
                // ControllerName properties.
                _btnCheckSumGen.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName=AreaName, ControllerName=ControllerName, BypassFormSubmit=false, ActionName="CheckSum", UseAjax=true, BlockForm=true});
                // The button and its action key, in the same "Controller.Action" form as the
                // trigger, are passed to GetServiceActionConfiguration. The key must match the
                // action name used by the trigger.
                GetServiceActionConfiguration(new List<string>{"WeightingModelEdit.CheckSum"}, _btnCheckSumGen);
            }
        }

        public virtual void InitializeRemoveSelectedGenElement()
        {
            StringValueWrapper textValueWrapper;
            if (_btnRemoveSelectedGen==null)
            {
                textValueWrapper=new StringValueWrapper("Remove Selected");
                // Uses the same visibility rule as Check Sum but sets no IsEnabled expression, so
                // its enabled state is not tied to the item count.
                _btnRemoveSelectedGen=new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelEdit.btnRemoveSelectedGen") {Controller=this, Id="btnRemoveSelectedGen", IsVisible=new DelegateValueWrapper<bool?>(() => Equals(Model.IsEnabled, true)), ParentElement=_tblWeightingCriteriaTableTrRow2TdCell1DivButtons, HelpText=textValueWrapper, Title=textValueWrapper, Text=textValueWrapper};
                if (_btnRemoveSelectedGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues=new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper=_btnRemoveSelectedGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { CaptionProperty=string.Empty, ValueProperty=value.HasValue ? value.Value : string.Empty });
                    }
                    _btnRemoveSelectedGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Unlike the other two buttons, this one uses a call-action trigger issued as an
                // HTTP GET. It targets the literal controller "WeightingModelEdit" and the
                // AREA_NAME constant instead of the instance properties, so renaming the
                // controller or area requires changing this line too.
                _btnRemoveSelectedGen.OnClick.Add(new MVCViewElementCallActionTrigger {AreaName=AREA_NAME, ControllerName="WeightingModelEdit", ActionName="RemoveSelectedItems", UseAjax=true, BlockForm=true, Method=HttpVerbs.Get});
                GetServiceActionConfiguration(new List<string>{"WeightingModelEdit.RemoveSelectedItems"}, _btnRemoveSelectedGen);
            }
        }

        public virtual void InitializeAddTopLevelItemGenElement()
        {
            StringValueWrapper textValueWrapper;
            if (_btnAddTopLevelItemGen==null)
            {
                textValueWrapper=new StringValueWrapper("Add Top Level Item");
                // Has the same visibility rule as Remove Selected and no IsEnabled expression.
                _btnAddTopLevelItemGen=new MVCViewButton("EvaluationManagement.Evaluation.WeightingModelEdit.btnAddTopLevelItemGen") {Controller=this, Id="btnAddTopLevelItemGen", IsVisible=new DelegateValueWrapper<bool?>(() => Equals(Model.IsEnabled, true)), ParentElement=_tblWeightingCriteriaTableTrRow2TdCell1DivButtons, HelpText=textValueWrapper, Title=textValueWrapper, Text=textValueWrapper};
                if (_btnAddTopLevelItemGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues=new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper=_btnAddTopLevelItemGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { CaptionProperty=string.Empty, ValueProperty=value.HasValue ? value.Value : string.Empty });
                    }
                    _btnAddTopLevelItemGen.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Posts the form back over Ajax to AddTopWeightingItem. The button is labelled for
                // adding a top level item, but the action and the service key below use the
                // AddTopWeightingItem name.
                _btnAddTopLevelItemGen.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName=AreaName, ControllerName=ControllerName, BypassFormSubmit=false, ActionName="AddTopWeightingItem", UseAjax=true, BlockForm=true});
                GetServiceActionConfiguration(new List<string>{"WeightingModelEdit.AddTopWeightingItem"}, _btnAddTopLevelItemGen);
            }
        }
        #endregion

        /// <summary>
        /// Builds the third container row with one cell and links it to the main form container
        /// table.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Element()
        {
            if (_frmMainFormTblContainerTrRow3==null)
            {
                _frmMainFormTblContainerTrRow3=new MVCViewTableRow{Controller=this, Id="frmMainForm_tblContainer_trRow3", ParentElement=_frmMainFormTblContainer};
                _frmMainFormTblContainerTrRow3.Cells=new MVCViewTableCellCollection();
                // The row field and its Cells collection are set first, so the cell can reference
                // the row as its parent before being added.
                InitializeMainFormContainerRow3Cell1Element();
                _frmMainFormTblContainerTrRow3.Cells.Add(_frmMainFormTblContainerTrRow3TdCell1);
            }
        }

        public virtual void InitializeMainFormContainerRow3Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow3TdCell1==null)
            {
                _frmMainFormTblContainerTrRow3TdCell1=new MVCViewTableCell{Controller=this, Id="frmMainForm_tblContainer_trRow3_tdCell1", ParentElement=_frmMainFormTblContainerTrRow3};
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarPlaceHolderElement();
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Creates a toolbar placeholder. The Back button goes in the left group, and the right
        /// group holds Create, Update and Close Pop-Up in that order.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if (_tbToolBarPlaceHolder==null)
            {
                // DefaultSelected and Selected are copied from _tbToolBar, so _tbToolBar must
                // already be initialized when this runs, or reading its members throws a
                // NullReferenceException. The translation function returns the folder label
                // unchanged and ignores the folder name.
                _tbToolBarPlaceHolder=new MVCViewToolBarWidget<ToolBarEnum>("") {Controller=this, Id="tbToolBarPlaceHolder", CssClass="ToolBarPlaceHolder", ParentElement=_frmMainFormTblContainerTrRow3TdCell1, DefaultSelected=_tbToolBar.DefaultSelected, Selected=_tbToolBar.Selected, ReleaseName="EvaluationManagement", TranslatedTextFunction=(string folderName, string folderLabel) => new StringValueWrapper(folderLabel)};
                _tbToolBarPlaceHolder.LeftElements=new MVCViewElementCollection();
                InitializeToolBarPlaceHolderBackElement();
                _tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderBtnBack);
                _tbToolBarPlaceHolder.RightElements=new MVCViewElementCollection();
                InitializeToolBarPlaceHolderCreateButtonElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnCreateButton);
                InitializeToolBarPlaceHolderUpdateElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnUpdate);
                InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
                // The hook runs only after both element groups are filled, so it receives a fully
                // populated toolbar. It runs only once, because later calls stop at the null
                // check.
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
            }
        }
    }
}
