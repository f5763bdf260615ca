/*
 * Builds, on first request, the view elements of part of a TSA provider edit form: a numeric box
 * for the number of tries, and a table row holding a label cell, a field cell with a time stamp
 * mode dropdown, and an empty validation cell. Each initializer creates its element only while the
 * backing field is null and points ParentElement at a field that an earlier initializer must
 * already have set. Container initializers call each child's initializer first and then add that
 * child's field, so one row call builds the whole row subtree. The controls read and mark nodes of
 * Model.CurrentTSAProvider.Value, and the dropdown's options come from Model.TimeStampModes.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Components;
    using System;
    using System.Collections.Generic;
    using System.Web.Script.Serialization;
    using System.Web;
    using System.Web.Routing;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    
    
    /// <summary>
    /// Controller TSA Providers edit view. TSAProviderEdit.
    /// </summary>
    public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<TSAProviderEditModel>
    {
        #region IViewElementsContainer
        
        /// <summary>
        /// Initializes element sIFSP* Generic Info. _fdsSIFSP2GenTblSITTrSIR2TdSIC5.
        /// </summary>
        public virtual void InitializeNumberOfTriesElement()
        {
            // The null guard makes repeat calls do nothing, so the box keeps whatever model values
            // were read on the first call.
            if ((this._nbxNumberOfTries == null))
            {
                // One empty wrapper serves as both HelpText and Title, so the two always show the
                // same text.
                StringValueWrapper helpText = new StringValueWrapper("");
                // ValueNode is a lambda and reads the model node each time it is evaluated, while
                // Value below is assigned once at this point.
                this._nbxNumberOfTries = new MvcViewNumericBox("Community.Tsaproxy.TSAProviderEdit.nbxNumberOfTries")
                {
                    Controller = this,
                    Id = "nbxNumberOfTries",
                    Name = "NumberOfTries",
                    ValueNode = () => Model.CurrentTSAProvider.Value.NumberOfTries,
                    CssClass = "MVCViewTextBox",
                    Width = new Unit("250px"),
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR2TdSIC5,
                    HelpText = helpText,
                    Title = helpText,
                };
                // This reads _lblNumberOfTriesGen as it is right now, so the label's initializer
                // has to run before this one for the box to get its label.
                this._nbxNumberOfTries.AssociatedLabel = this._lblNumberOfTriesGen;
                this._nbxNumberOfTries.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
                this._nbxNumberOfTries.Value = Model.CurrentTSAProvider.Value.NumberOfTries;
                // The minimum is copied only when the node exists and defines a MinValue;
                // otherwise the box's MinValue is not set here.
                if (((Model.CurrentTSAProvider.Value.NumberOfTries != null) 
                            && (Model.CurrentTSAProvider.Value.NumberOfTries.MinValue != null)
                            && Model.CurrentTSAProvider.Value.NumberOfTries.MinValue.HasValue))
                {
                    this._nbxNumberOfTries.MinValue = Model.CurrentTSAProvider.Value.NumberOfTries.MinValue;
                }
                // The maximum follows the same rule as the minimum, so a node with only one bound
                // passes on only that bound.
                if (((Model.CurrentTSAProvider.Value.NumberOfTries != null) 
                            && (Model.CurrentTSAProvider.Value.NumberOfTries.MaxValue != null)
                            && Model.CurrentTSAProvider.Value.NumberOfTries.MaxValue.HasValue))
                {
                    this._nbxNumberOfTries.MaxValue = Model.CurrentTSAProvider.Value.NumberOfTries.MaxValue;
                }
                // An identifier is attached only when a provider is present, its node is not null
                // and the node is enabled; a disabled node is left without one.
                if ((this.Model.CurrentTSAProvider.HasValue 
                            && (! object.ReferenceEquals(this.Model.CurrentTSAProvider.Value.NumberOfTries, null))))
                {
                    if ((this.Model.CurrentTSAProvider.Value.NumberOfTries.IsEnabled == true))
                    {
                        // The identifier wraps the model node as an INode and carries the box's
                        // Id, the label text and the label's sentence code, so the model node
                        // points back to the control that shows it.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier NumberOfTries_MvcViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.CurrentTSAProvider.Value.NumberOfTries)));
                        NumberOfTries_MvcViewElementNodeIdentifier.Name = "nbxNumberOfTries";
                        NumberOfTries_MvcViewElementNodeIdentifier.Label = new StringValueWrapper("Number of Tries:");
                        NumberOfTries_MvcViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblNumberOfTriesGen");
                        this.Model.CurrentTSAProvider.Value.NumberOfTries.NodeId = NumberOfTries_MvcViewElementNodeIdentifier;
                    }
                }
            }
        }
        
        /// <summary>
        /// Initializes element sIFSP* Generic Info _fdsSIFSP2GenTblSITTrSIR2TdSIC6.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC6Element()
        {
            // This validation cell closes row 2 and gets no child elements here.
            if ((this._fdsSIFSP2GenTblSITTrSIR2TdSIC6 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC6 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC6",
                    CssClass = "Validation",
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR2,
                };
            }
        }
        
        /// <summary>
        /// Initializes element sIFSP* Generic Info _fdsSIFSP2GenTblSITTrSIR3.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR3Element()
        {
            // The row's cells must be created in this order: the dropdown in cell 8 takes its
            // AssociatedLabel from the label that cell 7 creates.
            if ((this._fdsSIFSP2GenTblSITTrSIR3 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR3",
                    ParentElement = this._fdsSIFSP2GenTblSIT,
                };
                // Each initializer runs before its Add, so the field being added is already set
                // when it goes into the collection.
                this._fdsSIFSP2GenTblSITTrSIR3.Cells = new MVCViewTableCellCollection();
                this.InitializeSIFSP2GenSITSIR3SIC7Element();
                this._fdsSIFSP2GenTblSITTrSIR3.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR3TdSIC7);
                this.InitializeSIFSP2GenSITSIR3SIC8Element();
                this._fdsSIFSP2GenTblSITTrSIR3.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR3TdSIC8);
                this.InitializeSIFSP2GenSITSIR3SIC9Element();
                this._fdsSIFSP2GenTblSITTrSIR3.Cells.Add(this._fdsSIFSP2GenTblSITTrSIR3TdSIC9);
            }
        }
        
        /// <summary>
        /// Initializes element sIFSP* Generic Info _fdsSIFSP2GenTblSITTrSIR3TdSIC7.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR3SIC7Element()
        {
            // Label cell of row 3, holding the "TS Mode:" label.
            if ((this._fdsSIFSP2GenTblSITTrSIR3TdSIC7 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR3TdSIC7 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR3_tdSIC7",
                    CssClass = "Label",
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR3,
                };
                // The label's ParentElement refers back to this cell, so the cell field must be
                // set before the label initializer runs.
                this._fdsSIFSP2GenTblSITTrSIR3TdSIC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTSModeGenElement();
                this._fdsSIFSP2GenTblSITTrSIR3TdSIC7.ChildElements.Add(this._lblTSModeGen);
            }
        }
        
        /// <summary>
        /// Initializes element sIFSP* Generic Info. _fdsSIFSP2GenTblSITTrSIR3TdSIC7.
        /// </summary>
        public virtual void InitializeTSModeGenElement()
        {
            if ((this._lblTSModeGen == null))
            {
                // One wrapper feeds HelpText, Title and Text, so all three show "TS Mode:".
                StringValueWrapper StringValueWrapper_Control51b30ced31574351ab761e023e55989b = new StringValueWrapper("TS Mode:");
                // AssociatedElementId matches the Id given to the dropdown, which ties the label
                // to that control by id.
                this._lblTSModeGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblTSModeGen")
                {
                    Controller = this,
                    Id = "lblTSModeGen",
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR3TdSIC7,
                    HelpText = StringValueWrapper_Control51b30ced31574351ab761e023e55989b,
                    Title = StringValueWrapper_Control51b30ced31574351ab761e023e55989b,
                    Text = StringValueWrapper_Control51b30ced31574351ab761e023e55989b,
                    AssociatedElementId = "selTimeStampMode",
                };
                // When the label text is a format wrapper, its format arguments are written to the
                // markup.
                if ((this._lblTSModeGen.Text is StringFormatValueWrapper))
                {
                    List<object> hiddenSentenceValues_Control51b30ced31574351ab761e023e55989b = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _StringFormatValueWrapper_Control51b30ced31574351ab761e023e55989b = (this._lblTSModeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _Value_Control51b30ced31574351ab761e023e55989b in _StringFormatValueWrapper_Control51b30ced31574351ab761e023e55989b.Values)
                    {
                        // Each argument becomes an object with an empty SignificationKey and the
                        // argument's value, or an empty string when the argument has no value.
                        hiddenSentenceValues_Control51b30ced31574351ab761e023e55989b.Add(new {SignificationKey = string.Empty, ArgumentValue = (_Value_Control51b30ced31574351ab761e023e55989b.HasValue ? _Value_Control51b30ced31574351ab761e023e55989b.Value : string.Empty)});
                    }
                    // The list is serialized into the data-sentencevalues attribute, keeping the
                    // format arguments in the same order as in the wrapper.
                    this._lblTSModeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(hiddenSentenceValues_Control51b30ced31574351ab761e023e55989b);
                }
            }
        }
        
        /// <summary>
        /// Initializes element sIFSP* Generic Info _fdsSIFSP2GenTblSITTrSIR3TdSIC8.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR3SIC8Element()
        {
            // Field cell of row 3, holding the time stamp mode dropdown.
            if ((this._fdsSIFSP2GenTblSITTrSIR3TdSIC8 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR3TdSIC8 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR3_tdSIC8",
                    CssClass = "Field",
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR3,
                };
                // The dropdown's ParentElement is this cell, so the cell has to exist before the
                // dropdown initializer runs.
                this._fdsSIFSP2GenTblSITTrSIR3TdSIC8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTimeStampModeElement();
                this._fdsSIFSP2GenTblSITTrSIR3TdSIC8.ChildElements.Add(this._selTimeStampMode);
            }
        }
        
        /// <summary>
        /// Initializes element list of time stamp modes.
        /// </summary>
        public virtual void InitializeTimeStampModeElement()
        {
            // As with the numeric box, later calls leave the first dropdown in place.
            if ((this._selTimeStampMode == null))
            {
                // Same empty HelpText and Title pairing as the numeric box.
                StringValueWrapper helpText = new StringValueWrapper("");
                this._selTimeStampMode = new MVCViewSelect("Community.Tsaproxy.TSAProviderEdit.selTimeStampMode")
                {
                    Controller = this,
                    Id = "selTimeStampMode",
                    Name = "selTimeStampMode",
                    ValueNode = () => Model.CurrentTSAProvider.Value.TimeStampMode,
                    CssClass = "MVCViewDropDown",
                    Width = new Unit("250px"),
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR3TdSIC8,
                    HelpText = helpText,
                    Title = helpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto,
                };
                // This screen code is the same prefix used below to build each option's sentence
                // code.
                this.IncludedScreenCodes.AddIfNew("Community.Tsaproxy.TimeStampModes");
                // One option is built for each entry of Model.TimeStampModes. An entry whose value
                // prints as M gets sentence code "Community.Tsaproxy.TimeStampModes.M" and uses M
                // as both its text and its value.
                this._selTimeStampMode.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TimeStampModesValueNode, TimeStampModesDataContract?>(this.Model.TimeStampModes, ((itemTimeStampMode) => 
                        {
                            return new MVCViewOption(("Community.Tsaproxy.TimeStampModes." + itemTimeStampMode.Value.ToString()))
                            {
                                Text = new StringValueWrapper(itemTimeStampMode.Value.ToString()),
                                Value = new StringValueWrapper(itemTimeStampMode.Value.ToString()),
                                Selected = ((this.Model.CurrentTSAProvider.Value.TimeStampMode.HasValue 
                                            && this.Model.CurrentTSAProvider.Value.TimeStampMode.Value.Equals(itemTimeStampMode.Value)) == true),
                            };
                        }));
                // This relies on the label cell having been built first, which the row
                // initializer's order ensures.
                this._selTimeStampMode.AssociatedLabel = this._lblTSModeGen;
                // Changing the selection calls action TSMode on this controller by Ajax. The form
                // is still submitted, since BypassFormSubmit is false, and BlockForm is set for
                // the request.
                this._selTimeStampMode.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "TSMode", UseAjax = true, BlockForm = true });
                // The node identifier follows the same rules as for the numeric box: a provider
                // must be present and the node must be non-null and enabled.
                if ((this.Model.CurrentTSAProvider.HasValue 
                            && (! object.ReferenceEquals(this.Model.CurrentTSAProvider.Value.TimeStampMode, null))))
                {
                    if ((this.Model.CurrentTSAProvider.Value.TimeStampMode.IsEnabled == true))
                    {
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier TimeStampMode_MvcViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.CurrentTSAProvider.Value.TimeStampMode)));
                        TimeStampMode_MvcViewElementNodeIdentifier.Name = "selTimeStampMode";
                        TimeStampMode_MvcViewElementNodeIdentifier.Label = new StringValueWrapper("TS Mode:");
                        TimeStampMode_MvcViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblTSModeGen");
                        this.Model.CurrentTSAProvider.Value.TimeStampMode.NodeId = TimeStampMode_MvcViewElementNodeIdentifier;
                    }
                }
                // The key "TSAProviderEdit.TSMode" names the same action as the change trigger
                // above and is passed with the dropdown.
                this.GetServiceActionConfiguration(new string[] {
                        "TSAProviderEdit.TSMode"}, this._selTimeStampMode);
            }
        }
        
        /// <summary>
        /// Initializes element sIFSP* Generic Info _fdsSIFSP2GenTblSITTrSIR3TdSIC9.
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR3SIC9Element()
        {
            // This validation cell closes row 3 and gets no child elements here.
            if ((this._fdsSIFSP2GenTblSITTrSIR3TdSIC9 == null))
            {
                this._fdsSIFSP2GenTblSITTrSIR3TdSIC9 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR3_tdSIC9",
                    CssClass = "Validation",
                    ParentElement = this._fdsSIFSP2GenTblSITTrSIR3,
                };
            }
        }
        #endregion IViewElementsContainer
    }
}
