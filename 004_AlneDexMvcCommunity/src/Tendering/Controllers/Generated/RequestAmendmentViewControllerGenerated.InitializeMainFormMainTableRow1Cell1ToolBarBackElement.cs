/*
 * Builds part of the request amendment view's element tree on the controller: the toolbar's Back
 * link, the main table's second row, and the General Info fieldset, whose table shows a state row
 * and an effective-date row. Each Initialize method creates its element only while its backing
 * field is null, sets Controller, Id and ParentElement, then calls the initializers of its
 * children and appends each finished child to its own collection. The tree lives in fields shared
 * across the partial class, and values wrapped in lambdas read the Model later, when they are
 * evaluated. A parent must be initialized before its children, because each child copies its
 * parent field once, at creation.
 */
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Validation;


using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Creates the Back link in the first row's toolbar and hooks a click trigger to it; if the
        /// link field is already set, a repeat call does nothing and adds no second trigger.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            // The null guard makes the method idempotent and lets a derived class preset the field
            // so that this default link is never built.
            if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
            {

                // The same wrapper instance serves as HelpText, Title and Text, so all three show
                // the same caption.
                var text_06099c0d_27f0_43ef_bdee_beda097ae548_Value = new StringValueWrapper("Back");
                // ParentElement is read from the toolbar field here, so the toolbar should already
                // exist; if it is still null, the link keeps a null parent, because a later call
                // is skipped by the guard.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("Community.Tendering.RequestAmendmentView.nullCancel")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
                    CssClass = @"LinkBack",
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = text_06099c0d_27f0_43ef_bdee_beda097ae548_Value,
                    Title = text_06099c0d_27f0_43ef_bdee_beda097ae548_Value,
                    Text = text_06099c0d_27f0_43ef_bdee_beda097ae548_Value,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
                };
                // This block runs only when Text is a StringFormatValueWrapper; it then writes
                // that wrapper's format arguments into an HTML attribute.
                if ((this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper))
                {
                    var local_list = new List<object>();
                    var formatValueWrapper = (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper);
                    // Each argument becomes an entry with an empty id, and an argument without a
                    // value becomes an empty string; for example, arguments "A" and one unset give
                    // two entries whose values are "A" and "".
                    foreach (IValueWrapper<string> currentValue in formatValueWrapper.Values)
                    {
                        local_list.Add(new
                        {
                            @id = string.Empty,
                            @value = currentValue.HasValue ? currentValue.Value : string.Empty,
                        });
                    }
                    // The list is serialized by JsonHelper into a data-sentencevalues attribute,
                    // so markup or script can read the arguments.
                    this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(local_list);
                }
                // The referer is a lambda, so Model.PreviousContextUrl is read when the trigger
                // runs and not when the link is built.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => this.Model.PreviousContextUrl,
                });
            }
        }
        /// <summary>
        /// Creates the main table's second row and gives it its one cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            if (this._frmMainFormTblMainTableTrRow2 == null)
            {
                this._frmMainFormTblMainTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2",
                    ParentElement = this._frmMainFormTblMainTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                
                // The row is assigned to its field before the cell is initialized, so the cell's
                // ParentElement picks up this row.
                InitializeMainFormMainTableRow2Cell1Element();
                this._frmMainFormTblMainTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1);
            }
        }
        /// <summary>
        /// Creates the single cell of row two, which holds the content div.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                InitializeMainFormMainTableRow2Cell1ContentElement();
                this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1DivContent);
            }
        }
        /// <summary>
        /// Creates the content div and fills it with the General Info and changes fieldsets.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1DivContent == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1DivContent = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_divContent",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                // The two fieldsets are added in this order; swapping these pairs changes their
                // order in ChildElements.
                InitializeAmendmentInfoP2GenElement();
                this._frmMainFormTblMainTableTrRow2TdCell1DivContent.ChildElements.Add(this._fdsAmendmentInfoP2Gen);
                InitializeChangesP2GenElement();
                this._frmMainFormTblMainTableTrRow2TdCell1DivContent.ChildElements.Add(this._fdsChangesP2Gen);
            }
        }
        /// <summary>
        /// Creates the General Info fieldset and gives it its info table.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenElement()
        {
            if (this._fdsAmendmentInfoP2Gen == null)
            {

                // The constructor argument and SentenceCode carry the same string, while Legend
                // supplies the fixed "General Info" text.
                _fdsAmendmentInfoP2Gen = new MVCViewFieldSet("Community.Tendering.RequestAmendmentView.fdsAmendmentInfoP2Gen")
                {
                    Controller = this,
                    Id = "fdsAmendmentInfoP2Gen",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1DivContent,
                    Legend = new StringValueWrapper("General Info"),
                    SentenceCode = @"Community.Tendering.RequestAmendmentView.fdsAmendmentInfoP2Gen",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                InitializeAmendmentInfoP2GenTableInfoElement();
                this._fdsAmendmentInfoP2Gen.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfo);
            }
        }
        /// <summary>
        /// Creates the info table and adds three rows to it: state, effective date and reason for
        /// change.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoElement()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfo == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfo = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsAmendmentInfoP2Gen_tblTableInfo",
                    ParentElement = this._fdsAmendmentInfoP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                // Each initializer is called just before its row is added, so each added field has
                // already been assigned.
                InitializeAmendmentInfoP2GenTableInfoRow3Element();
                this._fdsAmendmentInfoP2GenTblTableInfo.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow3);
                InitializeAmendmentInfoP2GenTableInfoRow4Element();
                this._fdsAmendmentInfoP2GenTblTableInfo.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow4);
                InitializeAmendmentInfoP2GenTableInfoRowReasonChangeElement();
                this._fdsAmendmentInfoP2GenTblTableInfo.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange);
            }
        }
        /// <summary>
        /// Creates the state row and gives it two cells, a label cell and a value cell.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow3Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow3 == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow3",
                    ParentElement = this._fdsAmendmentInfoP2GenTblTableInfo,
                    Cells = new MVCViewTableCellCollection(),
                };
                
                // Label cell first, field cell second, which sets their order in Cells.
                InitializeAmendmentInfoP2GenTableInfoRow3Cell1Element();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow3.Cells.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1);
                InitializeAmendmentInfoP2GenTableInfoRow3Cell2Element();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow3.Cells.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2);
            }
        }
        /// <summary>
        /// Creates the row's left cell, styled with the "Label" CSS class, and puts the State label
        /// in it.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow3Cell1Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1 == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow3_tdCell1",
                    CssClass = @"Label",
                    ParentElement = this._fdsAmendmentInfoP2GenTblTableInfoTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                InitializeStateGenElement();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1.ChildElements.Add(this._lblStateGen);
            }
        }
        /// <summary>
        /// Creates the State caption label, using the same fixed-text and sentence-values pattern
        /// as the Back link.
        /// </summary>
        public virtual void InitializeStateGenElement()
        {
            if (this._lblStateGen == null)
            {

                var text_9f99c2ea_c04e_4eb3_8953_ef4875f597e6_Value = new StringValueWrapper("State");
                this._lblStateGen = new MVCViewLabel("Community.Tendering.RequestAmendmentView.lblStateGen")
                {
                    Controller = this,
                    Id = "lblStateGen",
                    ParentElement = this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1,
                    HelpText = text_9f99c2ea_c04e_4eb3_8953_ef4875f597e6_Value,
                    Title = text_9f99c2ea_c04e_4eb3_8953_ef4875f597e6_Value,
                    Text = text_9f99c2ea_c04e_4eb3_8953_ef4875f597e6_Value,
                };
                // Only a StringFormatValueWrapper Text yields a data-sentencevalues attribute;
                // other Text types leave Attributes untouched.
                if ((this._lblStateGen.Text is StringFormatValueWrapper))
                {
                    var local_list = new List<object>();
                    var formatValueWrapper = (this._lblStateGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> currentValue in formatValueWrapper.Values)
                    {
                        local_list.Add(new
                        {
                            @id = string.Empty,
                            @value = currentValue.HasValue ? currentValue.Value : string.Empty,
                        });
                    }
                    this._lblStateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(local_list);
                }
            }
        }
        /// <summary>
        /// Creates the row's right cell, styled with the "Field" CSS class, and puts the state
        /// value span in it.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow3Cell2Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2 == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow3_tdCell2",
                    CssClass = @"Field",
                    ParentElement = this._fdsAmendmentInfoP2GenTblTableInfoTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                InitializeAmendmentInfoP2GenTableInfoRow3Cell2StateElement();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2.ChildElements.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState);
            }
        }
        /// <summary>
        /// Creates the span that shows Model.StateLabel and, when the label is enabled, ties that
        /// model node to the span.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow3Cell2StateElement()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState == null)
            {
                // ValueNode is a lambda read later, while Text is taken from the Model once, here,
                // at creation.
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow3_tdCell2_spnState",
                    ValueNode = () => this.Model.StateLabel,
                    ParentElement = this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2,
                    Text = (this.Model.StateLabel.HasValue ? this.Model.StateLabel : null),
                };
                // Same sentence-values export as the labels above, applied to the span's Text.
                if ((this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState.Text is StringFormatValueWrapper))
                {
                    var local_list = new List<object>();
                    var formatValueWrapper = (this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> currentValue in formatValueWrapper.Values)
                    {
                        local_list.Add(new
                        {
                            @id = string.Empty,
                            @value = currentValue.HasValue ? currentValue.Value : string.Empty,
                        });
                    }
                    this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(local_list);
                }
                // The identifier is attached only when StateLabel is non-null and IsEnabled;
                // otherwise NodeId is left as it was.
                if((this.Model.StateLabel != null && this.Model.StateLabel.IsEnabled)) {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.StateLabel);
                    // The identifier's Name is set to the span's Id string, which links the model
                    // node to this span by that value.
                    nodeIdentifier.Name = @"fdsAmendmentInfoP2Gen_tblTableInfo_trRow3_tdCell2_spnState";
                    this.Model.StateLabel.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Creates the effective-date row, whose visibility depends on the amendment data, and
        /// gives it a label cell and a value cell.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow4Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow4 == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow4 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow4",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => (this.Model.RequestAmendment.Value.EffectiveDate.HasValue == true)),
                    ParentElement = this._fdsAmendmentInfoP2GenTblTableInfo,
                    Cells = new MVCViewTableCellCollection(),
                };
                
                // The cells are built whether or not the row is visible, since IsVisible is
                // evaluated only later.
                InitializeAmendmentInfoP2GenTableInfoRow4Cell1Element();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow4.Cells.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1);
                InitializeAmendmentInfoP2GenTableInfoRow4Cell2Element();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow4.Cells.Add(this._fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2);
            }
        }
        /// <summary>
        /// Creates the effective-date row's left cell, styled with the "Label" CSS class, and puts
        /// the effective-date label in it.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow4Cell1Element()
        {
            if (this._fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1 == null)
            {
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAmendmentInfoP2Gen_tblTableInfo_trRow4_tdCell1",
                    CssClass = @"Label",
                    ParentElement = this._fdsAmendmentInfoP2GenTblTableInfoTrRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                // The label is built by InitializeEffectiveDateGenElement and must be assigned
                // there before the next line adds _lblEffectiveDateGen.
                InitializeEffectiveDateGenElement();
                this._fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1.ChildElements.Add(this._lblEffectiveDateGen);
            }
        }
    }
}
