/*
 * Builds and caches the view elements for the part of an award edit screen that shows the award's
 * SIIF integration state and date, laid out as table rows and cells. Each Initialize method
 * creates its element only while the backing field is still null, links it to its parent through
 * ParentElement, and registers it with AddViewElementInstance under a fixed key. Because a child
 * reads its parent field when it is created, a parent must be built before its children. Row
 * methods do this by assigning the row first and then initializing and adding each cell in column
 * order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  #region using directives

  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Common.Extensions;
  using Fenlalio.CommonLibrary.Controllers;
  using Fenlalio.CommonLibrary.Criteria;
  using Fenlalio.CommonLibrary.EntitiesBase;
  using Fenlalio.CommonLibrary.EntitiesBase.Enums;
  using Fenlalio.CommonLibrary.EntitiesBase.Extensions;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.Messages;
  using Fenlalio.CommonLibrary.MetaModels;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.MvcLib.Applications;
  using Fenlalio.CommonLibrary.MvcLib.Attributes;
  using Fenlalio.CommonLibrary.MvcLib.Containers;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Facades;
  using Fenlalio.CommonLibrary.MvcLib.Models.Common;
  using Fenlalio.CommonLibrary.MvcLib.Security;
  using Fenlalio.CommonLibrary.MvcLib.Serializers;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
  using Fenlalio.CommonLibrary.Services.Contracts.Common;
  using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
  using Fenlalio.CommonLibrary.Services.Contracts.Organization;
  using System.Collections.Generic;
  using System.Web;
  using System.Web.Mvc;
  using AlneDex.Mvc.Marketplace.Tendering.Enums;
  using AlneDex.Mvc.Marketplace.Tendering.Models;
  using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
  using Fenlalio.CommonLibrary.DocumentsManager;
  using Fenlalio.CommonLibrary.DocumentsManager.Models;
  using AlneDex.Archive.Client;
  using AlneDex.Archive.Client.Models;
  using AlneDex.BLTemplate.Mvc.Tendering.Models;
  using Fenlalio.BI.MvcLib;
  using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
  using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
  using System.Collections.Generic;

  #endregion

    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        #region Protected View Fields
        
        /// <summary>
        /// Each view field stays null until its Initialize method runs, and that null is the only
        /// marker used to decide whether an element still has to be built.
        /// </summary>
        protected MVCViewTable _fdsBudgetSettingsTblSIIFIntegrationTable;
        protected MVCViewTableRow _trSIIFIntegrationStateRow;
        protected MVCViewTableCell _trSIIFIntegrationStateRowTdCell2;
        protected MVCViewSpan _spnSIIFIntegrationStateValue;
        protected MVCViewTableCell _trSIIFIntegrationStateRowTdCell3;
        protected MVCViewTableRow _trSIIFIntegrationDateRow;
        protected MVCViewTableCell _trSIIFIntegrationDateRowTdCell1;
        protected MVCViewLabel _lblSIIFIntegrationDateLabel;
        protected MVCViewTableCell _trSIIFIntegrationDateRowTdCell2;
        protected MVCViewDateTimeBox _dtmbSIIFIntegrationDatetimebox;
        protected MVCViewTableCell _trSIIFIntegrationDateRowTdCell3;

        #endregion

        #region Initialization Methods

        /// <summary>
        /// Builds the span that displays the current award's SIIF integration state as localized
        /// enum text.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateValueElement()
        {
            if (_spnSIIFIntegrationStateValue == null)
            {
                // AddIfNew keeps the enum's screen code from being listed twice when this runs for
                // several requests or elements.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ItemIntegrationStateEnum");
                // The text key is the enum prefix followed by the state's ToString(); for example,
                // a state whose ToString() gives "X" yields
                // "CommonLibrary.Common.ItemIntegrationStateEnum.X".
                _spnSIIFIntegrationStateValue = new MVCViewSpan("CommonLibrary.Common.ItemIntegrationStateEnum." + Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationState.Value.ToString()){Controller=this,Id="spnSIIFIntegrationStateValue",ValueNode=()=> Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationState,ParentElement=_trSIIFIntegrationStateRowTdCell2};
                // Text is the state wrapper only when the award, its SIIF integration and the
                // state all have values; otherwise it is null.
                _spnSIIFIntegrationStateValue.Text = (IValueWrapper<string>)(Model.CurrentAward.HasValue && Model.CurrentAward.Value.SIIFIntegration.HasValue && Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationState.HasValue ? Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationState : null);
                // For a format wrapper, each format value becomes an entry with an empty
                // savedSentence and its text, or an empty string when it has no value. For
                // example, values "A" and an empty one serialize to
                // [{savedSentence:"",textToSave:"A"},{savedSentence:"",textToSave:""}] in
                // data-sentencevalues.
                if (_spnSIIFIntegrationStateValue.Text is StringFormatValueWrapper)
                {
                   List<object> sentenceValues = new List<object>();
                   StringFormatValueWrapper formatValue = _spnSIIFIntegrationStateValue.Text as StringFormatValueWrapper;
                   foreach (IValueWrapper<string> valueWrapper in formatValue.Values)
                   {
                       sentenceValues.Add(new {savedSentence = string.Empty, textToSave = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                   }
                   _spnSIIFIntegrationStateValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Only an existing, enabled state node gets a node identifier, which ties the
                // model node back to this span by its element id.
                if (this.Model.CurrentAward.HasValue && this.Model.CurrentAward.Value.SIIFIntegration.HasValue && this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationState != null && this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationState.IsEnabled){
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationState);
                    nodeId.Name = "spnSIIFIntegrationStateValue";
                    this.Model.CurrentAward.Value.SIIFIntegration.Value.IntegrationState.NodeId = nodeId;
                }
                // The registration key drops the "spn" prefix that the element Id carries.
                AddViewElementInstance("SIIFIntegrationStateValue", _spnSIIFIntegrationStateValue);
            }
        }
        
        /// <summary>
        /// Builds the state row's third cell, which gets the "Validation" CSS class.
        /// _trSIIFIntegrationStateRow must already be set, or the cell is created with a null
        /// parent.
        /// </summary>
        public virtual void InitializeSIIFIntegrationStateRowCell3Element()
        {
            if (_trSIIFIntegrationStateRowTdCell3 == null)
            {
                
                _trSIIFIntegrationStateRowTdCell3 = new MVCViewTableCell{Controller=this,Id="trSIIFIntegrationStateRow_tdCell3",CssClass="Validation",ParentElement=_trSIIFIntegrationStateRow};
                AddViewElementInstance("SIIFIntegrationStateRowCell3", _trSIIFIntegrationStateRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the date row beneath the SIIF integration table and fills its three cells.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateRowElement()
        {
            if (_trSIIFIntegrationDateRow == null)
            {
                
                // The row is assigned before its cells are initialized so that each cell picks up
                // this row as its ParentElement.
                _trSIIFIntegrationDateRow = new MVCViewTableRow{Controller=this,Id="trSIIFIntegrationDateRow",ParentElement=_fdsBudgetSettingsTblSIIFIntegrationTable};
                 // Cells are added in the order 1, 2, 3, which fixes the column order. A cell that
                 // was built earlier is reused by its guarded Initialize method and still added
                 // here.
                 _trSIIFIntegrationDateRow.Cells = new MVCViewTableCellCollection();
                 InitializeSIIFIntegrationDateRowCell1Element();
                 _trSIIFIntegrationDateRow.Cells.Add(_trSIIFIntegrationDateRowTdCell1);
                     InitializeSIIFIntegrationDateRowCell2Element();
                 _trSIIFIntegrationDateRow.Cells.Add(_trSIIFIntegrationDateRowTdCell2);
                     InitializeSIIFIntegrationDateRowCell3Element();
                 _trSIIFIntegrationDateRow.Cells.Add(_trSIIFIntegrationDateRowTdCell3);
                AddViewElementInstance("SIIFIntegrationDateRow", _trSIIFIntegrationDateRow);
            }
        }
        
        /// <summary>
        /// Builds the date row's first cell with the "Label" class and puts the date label inside
        /// it.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateRowCell1Element()
        {
            if (_trSIIFIntegrationDateRowTdCell1 == null)
            {
                
                _trSIIFIntegrationDateRowTdCell1 = new MVCViewTableCell{Controller=this,Id="trSIIFIntegrationDateRow_tdCell1",CssClass="Label",ParentElement=_trSIIFIntegrationDateRow};
                 _trSIIFIntegrationDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 // The label is initialized after the cell field is set so that the label's parent
                 // is this cell.
                 InitializeSIIFIntegrationDateLabelElement();
                 _trSIIFIntegrationDateRowTdCell1.ChildElements.Add(_lblSIIFIntegrationDateLabel);
                AddViewElementInstance("SIIFIntegrationDateRowCell1", _trSIIFIntegrationDateRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the caption for the date row.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateLabelElement()
        {
            if (_lblSIIFIntegrationDateLabel == null)
            {
                    // A single wrapper supplies the label's help text, title and text, so all
                    // three show the same string.
                    StringValueWrapper _lblSIIFIntegrationDateLabelExpression = new StringValueWrapper("SIIF Integration Date");

                _lblSIIFIntegrationDateLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblSIIFIntegrationDateLabel"){Controller=this,Id="lblSIIFIntegrationDateLabel",ParentElement=_trSIIFIntegrationDateRowTdCell1,HelpText=_lblSIIFIntegrationDateLabelExpression,Title=_lblSIIFIntegrationDateLabelExpression,Text=_lblSIIFIntegrationDateLabelExpression};
                // This runs the same sentence-values serialization as the state span, but only if
                // the assigned Text is a format wrapper.
                if (_lblSIIFIntegrationDateLabel.Text is StringFormatValueWrapper)
                {
                   List<object> sentenceValues = new List<object>();
                   StringFormatValueWrapper formatValue = _lblSIIFIntegrationDateLabel.Text as StringFormatValueWrapper;
                   foreach (IValueWrapper<string> valueWrapper in formatValue.Values)
                   {
                       sentenceValues.Add(new {savedSentence = string.Empty, textToSave = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                   }
                   _lblSIIFIntegrationDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registration makes the label available under the key "SIIFIntegrationDateLabel".
                AddViewElementInstance("SIIFIntegrationDateLabel", _lblSIIFIntegrationDateLabel);
            }
        }
        
        /// <summary>
        /// Builds the date row's second cell with the "Field" class, which holds the date-time box.
        /// </summary>
        public virtual void InitializeSIIFIntegrationDateRowCell2Element()
        {
            if (_trSIIFIntegrationDateRowTdCell2 == null)
            {
                
                _trSIIFIntegrationDateRowTdCell2 = new MVCViewTableCell{Controller=this,Id="trSIIFIntegrationDateRow_tdCell2",CssClass="Field",ParentElement=_trSIIFIntegrationDateRow};
                 _trSIIFIntegrationDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 // The box is initialized after this cell is assigned so that it can take the cell
                 // as its parent.
                 InitializeSIIFIntegrationDatetimeboxElement();
                 _trSIIFIntegrationDateRowTdCell2.ChildElements.Add(_dtmbSIIFIntegrationDatetimebox);
                AddViewElementInstance("SIIFIntegrationDateRowCell2", _trSIIFIntegrationDateRowTdCell2);
            }
        }
        #endregion

        #region Initialization restore Methods

        #endregion

        #region Common Methods
        #endregion
    }
}
