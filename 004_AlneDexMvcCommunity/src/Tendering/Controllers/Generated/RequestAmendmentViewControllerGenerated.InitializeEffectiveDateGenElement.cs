/*
 * Builds, on demand, part of the element tree for a read-only request amendment page: the
 * effective-date label and date box in the fourth row of the amendment info table, the reason row
 * with its label and text area, and the changes field set with its table. Each Initialize method
 * creates its element only while the backing field is still null, then sets Controller, Id and
 * ParentElement. A parent method stores its own field before calling its child initializers and
 * then adds the resulting child fields to its collection, so children built through it get a
 * non-null ParentElement. Input elements read the model's RequestAmendment value twice: once
 * through a ValueNode lambda and once eagerly as Value.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Definition;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Security.Actions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {

        /// <summary>
        /// The null check makes repeated calls no-ops, so the label is built once and keeps its
        /// first ParentElement; the cell it points to must already be initialized, or ParentElement
        /// stays null. One wrapper instance is shared by HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeEffectiveDateGenElement()
        {
            if (this._lblEffectiveDateGen == null)
            {
                StringValueWrapper _stringValueWrapper10 = new StringValueWrapper("Effective Date");
                _lblEffectiveDateGen = new MVCViewLabel("Community.Tendering.RequestAmendmentView.lblEffectiveDateGen")
                {
                    Controller = this,
                    Id = "lblEffectiveDateGen",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1,
                    HelpText = _stringValueWrapper10,
                    Title = _stringValueWrapper10,
                    Text =_stringValueWrapper10
                };
                // The branch runs only when Text holds a StringFormatValueWrapper; it then
                // serializes that wrapper's values into a data-sentencevalues HTML attribute as
                // JSON.
                if (this._lblEffectiveDateGen.Text is StringFormatValueWrapper wrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> item in wrapper.Values)
                    {
                        // A missing value becomes an empty string, so values "A" and missing yield
                        // [{StyleClass:"",Text:"A"},{StyleClass:"",Text:""}], keeping one entry
                        // per format value.
                        sentenceValues.Add(new {StyleClass = string.Empty, Text = item.HasValue ? item.Value : string.Empty});
                    }
                    this._lblEffectiveDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// The cell field is assigned before InitializeEffectiveDateBoxElement runs, so the date
        /// box picks this cell up as its ParentElement.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow4Cell2Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2 == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRow4
                };
                // The collection must exist before the Add below; assigning it again would drop
                // any children already present.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the date box was built earlier, this call does nothing and the existing
                // instance, with its original parent, is added.
                InitializeEffectiveDateBoxElement();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2.ChildElements.Add(this._dtmbEffectiveDateBox);
            }
        }
        /// <summary>
        /// Model.RequestAmendment must hold a value before this runs: Value, EffectiveDate and
        /// TimeZoneCode are read in the object initializer, and the HasValue test further down
        /// guards only the NodeId assignment.
        /// </summary>
        public virtual void InitializeEffectiveDateBoxElement()
        {
            if (this._dtmbEffectiveDateBox == null)
            {
                StringValueWrapper _stringValueWrapper30 = new StringValueWrapper("");
                this._dtmbEffectiveDateBox = new MVCViewDateTimeBox("Community.Tendering.RequestAmendmentView.dtmbEffectiveDateBox")
                {
                    Controller = this,
                    Id = "dtmbEffectiveDateBox",
                    Name = "dtmbEffectiveDateBox",
                    ValueNode = () => this.Model.RequestAmendment.Value.EffectiveDate,
                    IsEnabled = false,
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2,
                    HelpText = _stringValueWrapper30,
                    Title = _stringValueWrapper30,
                    Value = this.Model.RequestAmendment.Value.EffectiveDate,
                    TimeZoneCode = this.Model.RequestAmendment.Value.TimeZoneCode,
                    Pattern = (MVCViewDateBox.DatePattern)6
                };
                // This is set after construction because ValidateWorkingHours takes the box itself
                // along with the model path key, and its result is wrapped in a
                // BooleanValueWrapper.
                this._dtmbEffectiveDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbEffectiveDateBox, "Model_RequestAmendment_EffectiveDate"));
                // The node identifier is attached only when the amendment exists and its
                // EffectiveDate is non-null and enabled; its name adds a _txt suffix to the box's
                // Name.
                if (this.Model.RequestAmendment.HasValue && this.Model.RequestAmendment.Value.EffectiveDate != null && this.Model.RequestAmendment.Value.EffectiveDate.IsEnabled)
                    this.Model.RequestAmendment.Value.EffectiveDate.NodeId = new MVCViewElementNodeIdentifier(this.Model.RequestAmendment.Value.EffectiveDate) { Name = "dtmbEffectiveDateBox_txt" };
            }
        }
        /// <summary>
        /// Rows hold a Cells collection rather than ChildElements; the label cell is added first
        /// and the field cell second, and that is their order in the row.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRowReasonChangeElement()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRowReasonChange",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfo
                };
                // Each cell initializer assigns its field before returning, so the Add calls that
                // follow receive the new cells.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange.Cells = new MVCViewTableCellCollection();
                InitializeAmendmentInfoP2GenTableInfoRowReasonChangeCell1Element();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange.Cells.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1);
                InitializeAmendmentInfoP2GenTableInfoRowReasonChangeCell2Element();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange.Cells.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2);
            }
        }
        /// <summary>
        /// The label cell uses CssClass Label, matching the Field class on its sibling cell.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRowReasonChangeCell1Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1 == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRowReasonChange_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange
                };
                // The collection is created before InitializeReasonGenElement so the label can be
                // added right after it is built.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReasonGenElement();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1.ChildElements.Add(_lblReasonGen);
            }
        }
        /// <summary>
        /// Same steps as the effective-date label with the text Reason; the null check keeps the
        /// first instance on later calls.
        /// </summary>
        public virtual void InitializeReasonGenElement()
        {
            if (this._lblReasonGen == null)
            {
                StringValueWrapper _stringValueWrapper50 = new StringValueWrapper("Reason");
                _lblReasonGen = new MVCViewLabel("Community.Tendering.RequestAmendmentView.lblReasonGen")
                {
                    Controller = this,
                    Id = "lblReasonGen",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1,
                    HelpText = _stringValueWrapper50,
                    Title = _stringValueWrapper50,
                    Text =_stringValueWrapper50
                };
                // As with the effective-date label, the attribute is written only if Text holds a
                // StringFormatValueWrapper.
                if (this._lblReasonGen.Text is StringFormatValueWrapper wrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> item in wrapper.Values)
                    {
                        sentenceValues.Add(new {StyleClass = string.Empty, Text = item.HasValue ? item.Value : string.Empty});
                    }
                    this._lblReasonGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// The cell is stored before the text area initializer runs so the text area's
        /// ParentElement refers to it.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRowReasonChangeCell2Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2 == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRowReasonChange_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange
                };
                this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializetxtAReasonGenElement();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2.ChildElements.Add(this._txatxtAReasonGen);
            }
        }
        /// <summary>
        /// The text area is disabled and caps input at 500 characters; like the date box it reads
        /// DispatchText from RequestAmendment.Value both eagerly and through ValueNode.
        /// </summary>
        public virtual void InitializetxtAReasonGenElement()
        {
            if (this._txatxtAReasonGen == null)
            {
                StringValueWrapper _stringValueWrapper70 = new StringValueWrapper("");
                this._txatxtAReasonGen = new MVCViewTextArea("Community.Tendering.RequestAmendmentView.txatxtAReasonGen")
                {
                    Controller = this,
                    Id = "txatxtAReasonGen",
                    Name = "txatxtAReasonGen",
                    ValueNode = () => this.Model.RequestAmendment.Value.DispatchText,
                    CssClass = "FenlalioSpanFullText",
                    IsEnabled = false,
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2,
                    HelpText = _stringValueWrapper70,
                    Title = _stringValueWrapper70,
                    Value = this.Model.RequestAmendment.Value.DispatchText,
                    MaxLength = 500
                };
                // The NodeId is attached only for an existing, non-null, enabled DispatchText
                // node, and here its name equals the text area's Name with no suffix.
                if (this.Model.RequestAmendment.HasValue && this.Model.RequestAmendment.Value.DispatchText != null && this.Model.RequestAmendment.Value.DispatchText.IsEnabled)
                    this.Model.RequestAmendment.Value.DispatchText.NodeId = new MVCViewElementNodeIdentifier(this.Model.RequestAmendment.Value.DispatchText) { Name = "txatxtAReasonGen" };
            }
        }
        /// <summary>
        /// The field set hangs under the main form's content div; SentenceCode repeats the key
        /// passed to the constructor, and Legend gets its own wrapper holding Changes.
        /// </summary>
        public virtual void InitializeChangesP2GenElement()
        {
            if (this._fdsChangesP2Gen == null)
            {
                StringValueWrapper _stringValueGen85 = new StringValueWrapper("Changes");
                this._fdsChangesP2Gen = new MVCViewFieldSet("Community.Tendering.RequestAmendmentView.fdsChangesP2Gen")
                {
                    Controller = this,
                    Id = "fdsChangesP2Gen",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1DivContent,
                    SentenceCode = "Community.Tendering.RequestAmendmentView.fdsChangesP2Gen"
                };
                this._fdsChangesP2Gen.Legend = new StringValueWrapper("Changes");
                // The child collection is created before the table initializer so the table can be
                // added to it straight away.
                this._fdsChangesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeChangesP2GenTableChangesElement();
                this._fdsChangesP2Gen.ChildElements.Add(this._fdsChangesP2GenTblTableChanges);
            }
        }
        /// <summary>
        /// The table keeps its content in ChildElements, not Cells, and its only child here is the
        /// changes repeater.
        /// </summary>
        public virtual void InitializeChangesP2GenTableChangesElement()
        {
            if (this._fdsChangesP2GenTblTableChanges == null)
            {
                this._fdsChangesP2GenTblTableChanges = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges",
                    ParentElement = _fdsChangesP2Gen
                };
                this._fdsChangesP2GenTblTableChanges.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The repeater field must be set by this call, otherwise the Add below stores null
                // in the collection.
                InitializeChangesP2GenTableChangesRepeaterChangesElement();
                this._fdsChangesP2GenTblTableChanges.ChildElements.Add(this._fdsChangesP2GenTblTableChangesRptRepeaterChanges);
            }
        }
    }
}
