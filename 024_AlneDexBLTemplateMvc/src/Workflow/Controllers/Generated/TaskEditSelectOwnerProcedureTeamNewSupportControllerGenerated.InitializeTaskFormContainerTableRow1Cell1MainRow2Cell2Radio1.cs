/*
 * Lazily builds four radio buttons and three line breaks that sit in the same table cell of the
 * main task form, and wires each radio so that clicking it posts back to the RecipientTypeChanged
 * action. All four radios share the group name "RecipientType" and bind to the one node
 * Model.SelectedRecipientType; they differ only in label and in the value they submit (COMPANY,
 * USER, BU, USERSGROUP). Each initializer creates its element only while its backing field is
 * still null, so calling it again does nothing. Every element takes its parent from the cell field
 * at the moment it is built, so that cell should be initialized before these methods run.
 */
using System;
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Tasks;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel>
    {
        
        /// <summary>
        /// Builds the "My company" radio on first call and leaves the existing one untouched on
        /// later calls.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio1Element()
        {
			
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1 == null))
            {
                // One wrapper instance serves as help text, title and label, so all three show the
                // same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __staticString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("My company");
                // The constructor key is the element path prefixed with the business line,
                // workflow and form names, while Id is the bare path; both must stay unique per
                // radio.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1")
				{
					Controller=this
,					Id="frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1"
,
					Name="RecipientType"
,
					ValueNode=(() => 
					{
						// The lambda reads the model each time it is invoked, so the radio
						// reflects whatever SelectedRecipientType holds at that moment rather than
						// at construction.
						return this.Model.SelectedRecipientType;
					})
,
					ParentElement=_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2
,					HelpText=__staticString
,					Title=__staticString
,					Text=__staticString
,					Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("COMPANY")
				};
                // Text was just set to a plain StringValueWrapper, so this branch runs only if
                // that wrapper is also a StringFormatValueWrapper.
                if ((_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> formatTexts = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    format.Values.ForEach(value => 
                    {
                        // Each format value becomes an object with an empty Text and its value,
                        // and a value without HasValue becomes an empty string, so the list keeps
                        // one entry per value; for values "a" and an empty one the list is
                        // [{Text:"",Value:"a"},{Text:"",Value:""}].
                        formatTexts.Add(new{Text = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
                    });
                    // The list is serialized into the data-sentencevalues attribute, replacing any
                    // value already stored under that key.
                    this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(formatTexts);
                }
                // Clicking sends an Ajax postback to RecipientTypeChanged on this controller's
                // area and controller; the form is still submitted because BypassFormSubmit is
                // false, and it is blocked while the request runs.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName=AreaName
,
					ControllerName=ControllerName
,
					BypassFormSubmit=false
,
					ActionName="RecipientTypeChanged"
,
					UseAjax=true
,
					BlockForm=true
				});
                // The null check guards the dereference below, and a disabled node gets no
                // identifier from this radio.
                if (((this.Model.SelectedRecipientType != null) && this.Model.SelectedRecipientType.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedRecipientType);
                    __nodeId.Name = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio1";
                    // All four radios write to the same NodeId property of the same node, so the
                    // name left on it is that of whichever radio was initialized last.
                    this.Model.SelectedRecipientType.NodeId = __nodeId;
                }
                // The service action configuration for the RecipientTypeChanged key is requested
                // together with this radio, after the trigger has been added.
                this.GetServiceActionConfiguration(new string[] {
                            "TaskEditSelectOwnerProcedureTeamNewSupport.RecipientTypeChanged"}, _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1);
            }
        }
        
        /// <summary>
        /// Creates the first line break in the cell once; it has no behaviour beyond its Id and
        /// parent.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br1Element()
        {
			
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1 == null))
            {
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
				{
					Controller=this
,					Id="frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr1"
,					ParentElement=_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2
				};
            }
        }
        
        /// <summary>
        /// Builds the "Pick user(s)" radio, which submits USER; it repeats the steps of the first
        /// radio with its own field, Id and value.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio2Element()
        {
			
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2 == null))
            {
                // The same label string again fills help text, title and text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __staticString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Pick user(s)");
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2")
				{
					Controller=this
,					Id="frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2"
,
					Name="RecipientType"
,
					ValueNode=(() => 
					{
						// Binds to the same model node as the other radios, so exactly one radio
						// in the "RecipientType" group shows as checked when the node's value
						// matches its Value.
						return this.Model.SelectedRecipientType;
					})
,
					ParentElement=_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2
,					HelpText=__staticString
,					Title=__staticString
,					Text=__staticString
,					Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("USER")
				};
                if ((_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> formatTexts = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    format.Values.ForEach(value => 
                    {
                        // Values without HasValue turn into empty strings, keeping the entry count
                        // equal to the number of format values.
                        formatTexts.Add(new{Text = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
                    });
                    this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(formatTexts);
                }
                // Uses the same postback action as the other radios, so the server handler must
                // tell the choice apart by the submitted value, not by the action name.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName=AreaName
,
					ControllerName=ControllerName
,
					BypassFormSubmit=false
,
					ActionName="RecipientTypeChanged"
,
					UseAjax=true
,
					BlockForm=true
				});
                // Skipped when the node is null or disabled, so the radio then leaves NodeId as it
                // was.
                if (((this.Model.SelectedRecipientType != null) && this.Model.SelectedRecipientType.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedRecipientType);
                    __nodeId.Name = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio2";
                    // Overwrites the identifier set by the first radio if that one ran earlier.
                    this.Model.SelectedRecipientType.NodeId = __nodeId;
                }
                // Requests the same RecipientTypeChanged configuration key as every radio in this
                // group.
                this.GetServiceActionConfiguration(new string[] {
                            "TaskEditSelectOwnerProcedureTeamNewSupport.RecipientTypeChanged"}, _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2);
            }
        }
        
        /// <summary>
        /// Creates the second line break in the cell only if none exists yet.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br2Element()
        {
			
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2 == null))
            {
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
				{
					Controller=this
,					Id="frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr2"
,					ParentElement=_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2
				};
            }
        }
        
        /// <summary>
        /// Builds the "Pick Business Unit(s)" radio, which submits BU; its steps match the other
        /// radios apart from label, Id, field and value.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio3Element()
        {
			
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3 == null))
            {
                // This label is shared by help text, title and text, as for the other radios.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __staticString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Pick Business Unit(s)");
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3")
				{
					Controller=this
,					Id="frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3"
,
					Name="RecipientType"
,
					ValueNode=(() => 
					{
						// Reads the shared model node lazily, like every radio in the group.
						return this.Model.SelectedRecipientType;
					})
,
					ParentElement=_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2
,					HelpText=__staticString
,					Title=__staticString
,					Text=__staticString
,					Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BU")
				};
                if ((_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> formatTexts = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    format.Values.ForEach(value => 
                    {
                        // Missing values become empty strings so that each format value still
                        // yields one entry.
                        formatTexts.Add(new{Text = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
                    });
                    this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(formatTexts);
                }
                // Posts back to RecipientTypeChanged through Ajax with the form blocked, matching
                // the other radios.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName=AreaName
,
					ControllerName=ControllerName
,
					BypassFormSubmit=false
,
					ActionName="RecipientTypeChanged"
,
					UseAjax=true
,
					BlockForm=true
				});
                // The identifier is assigned only when the node exists and is enabled.
                if (((this.Model.SelectedRecipientType != null) && this.Model.SelectedRecipientType.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedRecipientType);
                    __nodeId.Name = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio3";
                    this.Model.SelectedRecipientType.NodeId = __nodeId;
                }
                // The configuration request differs from the other radios only in the element
                // passed with it.
                this.GetServiceActionConfiguration(new string[] {
                            "TaskEditSelectOwnerProcedureTeamNewSupport.RecipientTypeChanged"}, _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3);
            }
        }
        
        /// <summary>
        /// Creates the third line break once, under the same cell parent.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br3Element()
        {
			
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3 == null))
            {
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
				{
					Controller=this
,					Id="frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_brkbr3"
,					ParentElement=_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2
				};
            }
        }
        
        /// <summary>
        /// Builds the "Pick UsersGroup/Role" radio, which submits USERSGROUP; it is the last radio
        /// in the cell.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio4Element()
        {
			
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4 == null))
            {
                // This label is shared by help text, title and text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __staticString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Pick UsersGroup/Role");
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4")
				{
					Controller=this
,					Id="frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4"
,
					Name="RecipientType"
,
					ValueNode=(() => 
					{
						// Reads the same model node as the other three radios.
						return this.Model.SelectedRecipientType;
					})
,
					ParentElement=_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2
,					HelpText=__staticString
,					Title=__staticString
,					Text=__staticString
,					Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("USERSGROUP")
				};
                if ((_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> formatTexts = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    format.Values.ForEach(value => 
                    {
                        // Missing values become empty strings, so the entry count matches the
                        // number of format values.
                        formatTexts.Add(new{Text = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
                    });
                    this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(formatTexts);
                }
                // Uses the same Ajax postback settings and action as the other radios.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName=AreaName
,
					ControllerName=ControllerName
,
					BypassFormSubmit=false
,
					ActionName="RecipientTypeChanged"
,
					UseAjax=true
,
					BlockForm=true
				});
                // Guards against a null or disabled node before it is given an identifier.
                if (((this.Model.SelectedRecipientType != null) && this.Model.SelectedRecipientType.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier __nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedRecipientType);
                    __nodeId.Name = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2_rdbRadio4";
                    // If this method runs after the other three, this radio's name is the one left
                    // on the node's identifier.
                    this.Model.SelectedRecipientType.NodeId = __nodeId;
                }
                // Requests the RecipientTypeChanged configuration for this radio, completing its
                // setup.
                this.GetServiceActionConfiguration(new string[] {
                            "TaskEditSelectOwnerProcedureTeamNewSupport.RecipientTypeChanged"}, _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4);
            }
        }
    }
}
