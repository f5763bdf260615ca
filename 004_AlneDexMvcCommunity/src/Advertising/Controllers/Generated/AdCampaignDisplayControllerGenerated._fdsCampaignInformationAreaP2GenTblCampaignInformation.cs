/*
 * Builds, on demand, part of a read-only campaign information table. It covers the target row's
 * field and validation cells, which hold a disabled dropdown of target types, and the start date
 * row, which holds a label, a disabled date box and a help text. Each Initialize method creates
 * its element only while the backing field is null. It sets Controller, Id, CssClass and
 * ParentElement, then calls its children's initializers and adds the results to its ChildElements
 * or Cells collection. Parents are copied into ParentElement when a child is built, so the table
 * and target row fields should hold objects before these methods run. The two inputs bind to
 * Model.CurrentCampaign through ValueNode lambdas, and when the bound node is enabled they give it
 * a node identifier named after the control.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Services.Contracts.Community;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.TransferObjects;
using AlneDex.Services.TransferObjects.Community.Advertising;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.JsonViewModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Informations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Tree.Model;
using Fenlalio.CommonLibrary.Tree.Model.Informations;
using Fenlalio.CommonLibrary.Tree.Model.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdCampaignDisplayControllerGenerated : CommunityControllerBase<AdCampaignDisplayModel>
    {

        
        #region Instance Variables


	    #region Elements
        
        /// <summary>
        /// Parent of the start date row; the methods here only read it as ParentElement and never
        /// create it.
        /// </summary>
        protected MVCViewTable _fdsCampaignInformationAreaP2GenTblCampaignInformation;
        
        /// <summary>
        /// Parent of the target field and validation cells; only read here, so a null value leaves
        /// their ParentElement null.
        /// </summary>
        protected MVCViewTableRow _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow;
        
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell;
        
        /// <summary>
        /// Disabled dropdown bound to the campaign's Target node, placed inside the target field
        /// cell.
        /// </summary>
        protected MVCViewSelect _selTargetP2Gen;
        
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdValidation;
        
        protected MVCViewTableRow _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow;
        
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell;
        
        protected MVCViewSpan _spnStartDateLabel;
        
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell;
        
        /// <summary>
        /// Disabled date box bound to the campaign's StartDate node, placed inside the start date
        /// field cell.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbStartDateP3Gen;
        
        protected MVCViewTableCell _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdValidation;
        
        /// <summary>
        /// Empty help text that fills the start date row's validation cell.
        /// </summary>
        protected MVCViewHelpText _helpStartDateHelpText;
        
        #endregion
        

        #endregion

        /// <summary>
        /// The cell is assigned before InitializeTargetP2GenElement runs, so the dropdown's
        /// ParentElement gets this cell rather than null. A second call does nothing, because the
        /// null check skips rebuilding and re-adding the dropdown.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowTargetCellElement()
        {
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell == null)
            {
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trTargetRow_tdTargetCell",
                    CssClass = @"Field",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow
                };
                // The collection is set up here so the Add below has somewhere to put the
                // dropdown.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTargetP2GenElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell.ChildElements.Add(_selTargetP2Gen);
            }
        }

        /// <summary>
        /// Builds the dropdown once, with one option per entry in Model.CampaignTargetTypes. Each
        /// option's screen code is the target type prefix plus the value's name, its Text is the
        /// name, and its Value is the integer cast. For example, an entry whose integer value is 3
        /// yields Value "3". An option is Selected only when Target has a value equal to that
        /// entry.
        /// </summary>
        public virtual void InitializeTargetP2GenElement()
        {
            if (_selTargetP2Gen == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both render as empty
                // strings.
                StringValueWrapper emptyValueWrapper = new StringValueWrapper(@"");
                AdCampaignDisplayControllerGenerated thisController = this;
                // ValueNode is a lambda, so the Target node is read when the element asks for it,
                // not when it is built. IsEnabled=false makes the field display-only.
                _selTargetP2Gen = new MVCViewSelect(@"Community.Advertising.AdCampaignDisplay.selTargetP2Gen"){Controller=this,Id=@"selTargetP2Gen",Name=@"selTargetP2Gen",ValueNode=() => Model.CurrentCampaign.Value.Target,IsEnabled=false,ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell ,HelpText = emptyValueWrapper,Title = emptyValueWrapper,LoadMSDropdownScript=false,DropDownOrientation=MVCViewEnumDropDownOrientation.AUTOMATIC,
                    ItemCreator=new MVCViewOptionPrimitiveValueNodeCollectionCreator<AdCampaignTargetTypeValueNode, AdCampaignTargetTypeDataContract?>(Model.CampaignTargetTypes, itemTarget => new MVCViewOption(@"Community.Advertising.AdCampaignTargetType." + itemTarget.Value, itemTarget.Value.ToString()){Text=new StringValueWrapper(itemTarget.Value.ToString()),Value=new StringValueWrapper(((int)itemTarget.Value).ToString()),Selected=Model.CurrentCampaign.Value.Target.HasValue&&Model.CurrentCampaign.Value.Target.Value.Equals(itemTarget.Value)})
                    };
                // Registers the screen code prefix used by every option code. AddIfNew keeps it to
                // one entry if the element is ever rebuilt.
                thisController.IncludedScreenCodes.AddIfNew(@"Community.Advertising.AdCampaignTargetType");
                // A node identifier is attached only when a campaign is present, Target is not
                // null and Target is enabled. Otherwise the node keeps whatever NodeId it had.
                if(Model.CurrentCampaign.HasValue&&!ReferenceEquals(Model.CurrentCampaign.Value.Target, null) && Model.CurrentCampaign.Value.Target.IsEnabled) 
                    {
                        MVCViewElementNodeIdentifier selTargetP2GenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentCampaign.Value.Target);
                        // The identifier's name equals the dropdown's Name, which links the model
                        // node to the posted form field.
                        selTargetP2GenNodeId.Name = "selTargetP2Gen";
                        Model.CurrentCampaign.Value.Target.NodeId = selTargetP2GenNodeId;
                                        }            }
        }

        /// <summary>
        /// Empty target-row cell with the Validation CSS class; unlike the start date row's
        /// validation cell, it gets no child elements.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowValidationElement()
        {
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdValidation == null)
            {
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdValidation = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trTargetRow_tdValidation",
                    CssClass = @"Validation",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow
                };
            }
        }

        /// <summary>
        /// Cells are added in label, field, validation order, which sets their column order in the
        /// row. Each initializer runs just before its Add, so the field it adds is already filled.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowElement()
        {
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow == null)
            {
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trStartDateRow",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformation
                };
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow.Cells = new MVCViewTableCellCollection();
                // This must run after the row field is assigned, because the label cell copies the
                // row as its ParentElement.
                InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowStartDateLabelCellElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell);
                InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowStartDateCellElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell);
                InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowValidationElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdValidation);
            }
        }

        /// <summary>
        /// Label cell of the start date row; it holds a single span.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowStartDateLabelCellElement()
        {
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell == null)
            {
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trStartDateRow_tdStartDateLabelCell",
                    CssClass = @"Label",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow
                };
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStartDateLabelElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell.ChildElements.Add(_spnStartDateLabel);
            }
        }

        /// <summary>
        /// One "Start Date" wrapper is used for Text, Title and HelpText, so all three show the
        /// same string.
        /// </summary>
        public virtual void InitializeStartDateLabelElement()
        {
            if (_spnStartDateLabel == null)
            {
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper(@"Start Date");
                _spnStartDateLabel = new MVCViewSpan(@"Community.Advertising.AdCampaignDisplay.spnStartDateLabel")
                {
                    Controller = this,
                    Id = @"spnStartDateLabel",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,
                    Text = helpTextValueWrapper,
                };
                // Runs only when Text is a StringFormatValueWrapper. It then writes that wrapper's
                // format values into a data-sentencevalues attribute.
                if (_spnStartDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textValueWrapper = _spnStartDateLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> tempWrapper in textValueWrapper.Values)
                    {
                        // Each entry has an empty Name, and its Value falls back to an empty
                        // string when the wrapper has no value. For example, values "5" and one
                        // without a value give [{Name:"",Value:"5"},{Name:"",Value:""}].
                        sentenceValues.Add(new {
                        Name = string.Empty,
                        Value = tempWrapper.HasValue ? tempWrapper.Value : string.Empty
                    });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into text that is stored
                    // as an HTML attribute.
                    _spnStartDateLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Field cell of the start date row; the date box is built after the cell is assigned so it
        /// can take the cell as its parent.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowStartDateCellElement()
        {
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell == null)
            {
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trStartDateRow_tdStartDateCell",
                    CssClass = @"Field",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow
                };
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStartDateP3GenElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell.ChildElements.Add(_dtmbStartDateP3Gen);
            }
        }

        /// <summary>
        /// Builds the date box once. Value is taken from the StartDate node at construction, while
        /// ValueNode keeps a lambda that reads the node again when needed.
        /// </summary>
        public virtual void InitializeStartDateP3GenElement()
        {
            if (_dtmbStartDateP3Gen == null)
            {
                StringValueWrapper emptyValueWrapper = new StringValueWrapper(@"");
                AdCampaignDisplayControllerGenerated thisController = this;
                _dtmbStartDateP3Gen = new MVCViewDateTimeBox(@"Community.Advertising.AdCampaignDisplay.dtmbStartDateP3Gen"){Controller=this,Id=@"dtmbStartDateP3Gen",Name=@"dtmbStartDateP3Gen",ValueNode=() => Model.CurrentCampaign.Value.StartDate,IsEnabled=false,ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell ,HelpText = emptyValueWrapper,Title = emptyValueWrapper,Value = Model.CurrentCampaign.Value.StartDate};
                thisController._dtmbStartDateP3Gen = _dtmbStartDateP3Gen;
                // ValidateWorkingHours receives the finished box and the key
                // "Model_CurrentCampaign_StartDate". The bool it returns is wrapped once here and
                // is not recomputed on later calls.
                _dtmbStartDateP3Gen.ValidateWorkingHours=new BooleanValueWrapper(ValidateWorkingHours(_dtmbStartDateP3Gen, "Model_CurrentCampaign_StartDate"));
                // Same guard as the dropdown: an identifier is attached only for a present
                // campaign with a non-null, enabled StartDate node.
                if(Model.CurrentCampaign.HasValue&&!ReferenceEquals(Model.CurrentCampaign.Value.StartDate, null) && Model.CurrentCampaign.Value.StartDate.IsEnabled) 
                    {
                        MVCViewElementNodeIdentifier dtmbStartDateP3GenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentCampaign.Value.StartDate);
                        // The node name is the box Id plus "_txt", unlike the dropdown, which uses
                        // its plain Name.
                        dtmbStartDateP3GenNodeId.Name = "dtmbStartDateP3Gen_txt";
                        Model.CurrentCampaign.Value.StartDate.NodeId = dtmbStartDateP3GenNodeId;
                                        }            }
        }

        /// <summary>
        /// Validation cell of the start date row. Unlike the target row's validation cell, it holds
        /// a help text element.
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowValidationElement()
        {
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdValidation == null)
            {
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdValidation = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trStartDateRow_tdValidation",
                    CssClass = @"Validation",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow
                };
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdValidation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The help text is created after this cell is assigned, so its ParentElement
                // points at this cell.
                InitializeStartDateHelpTextElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdValidation.ChildElements.Add(_helpStartDateHelpText);
            }
        }

        /// <summary>
        /// The help text starts with an empty string; nothing here fills it in.
        /// </summary>
        public virtual void InitializeStartDateHelpTextElement()
        {
            if (_helpStartDateHelpText == null)
            {
                _helpStartDateHelpText = new MVCViewHelpText
                {
                    Controller = this,
                    Id = @"helpStartDateHelpText",
                    ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdValidation,
                    Text = new StringValueWrapper(string.Empty)
                };
            }
        }
    }
}
