/*
 * Builds part of the element tree for the planned-acquisition view: a span showing the plan's
 * contact name and a "-" span for when it is null, a third validation cell for the first
 * contact-table row, and the second row with its phone label and phone value cells. Each
 * initializer is guarded by a null check on its backing field, so it builds its element at most
 * once; it then sets Controller, Id and ParentElement and stores the element in that field.
 * Container initializers create a child collection, call each child initializer in turn and add
 * the resulting field. Row and cell fields are assigned before their children are initialized,
 * because each child reads its parent field when it sets ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    #region Using Directives

    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Translation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DataTypes;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Menus;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Marketplace.App;
    using AlneDex.Mvc.Marketplace.App.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.ReferenceData.Mvc.App;
    using AlneDex.CommonBusiness.Mvc.App;

    // EVENT CALLBACK - Begin Block "Using Directives"
    // EVENT CALLBACK - End Block "Using Directives"

    #endregion Using Directives

    /// <summary>
    /// Represents the generated class of the <see cref="ViewPlannedAcquisitionController" /> MVC Controller.
    /// </summary>
    public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<ViewPlannedAcquisitionModel>
    {
        /// <summary>
        /// Initializes the 'ContactName' control.
        /// </summary>
        public virtual void InitializeContactNameElement()
        {
            // Later calls do nothing once the span exists, so Text is not refreshed from the model
            // by calling this again.
            if (this._spnContactName==null)
            {
                MVCViewSpan viewElementInstance=new MVCViewSpan(null);
                viewElementInstance.Controller=this;
                viewElementInstance.Id="spnContactName";
                // The lambda is evaluated only when ValueNode is read, so it reflects the model at
                // that moment rather than at initialization.
                viewElementInstance.ValueNode=()=>this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactName;
                // Visible only when ContactName's Value is non-null, which is the exact negation
                // of the ContactNameNull span's condition, so one of the two spans is visible for
                // any given model state.
                viewElementInstance.IsVisible=new DelegateValueWrapper<bool?>(()=>!(this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactName.Value==null));
                viewElementInstance.ParentElement=this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2;
                
                // Text is assigned through the field on the next line, so the element must be
                // stored first.
                this._spnContactName=viewElementInstance;
                // Text becomes the model's ContactName wrapper itself only when both the plan and
                // ContactName report HasValue; if either has no value, Text is null.
                this._spnContactName.Text=((this.Model.CurrentAnnualPurchasingPlanNA.HasValue && this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactName.HasValue)?this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactName:null);
                // A null Text fails the is check, so the attribute step is skipped when the
                // contact name is absent.
                if(this._spnContactName.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues=new List<object>();
                    StringFormatValueWrapper formattedValue=this._spnContactName.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in formattedValue.Values)
                    {
                        // Each wrapper becomes an entry with an empty Key, in the order Values
                        // yields them. A wrapper without a value gives an empty string, so values
                        // "A" and an absent one become [{Key:"",Value:"A"},{Key:"",Value:""}].
                        formatValues.Add(new { Key=string.Empty,Value=value.HasValue?value.Value:string.Empty});
                    }
                    // The indexer assignment replaces any earlier data-sentencevalues value
                    // instead of appending to it.
                    this._spnContactName.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
				
                // The null check on ContactName runs before IsEnabled is read, so short-circuiting
                // prevents a null dereference. A disabled or missing ContactName gets no NodeId.
                if(this.Model.CurrentAnnualPurchasingPlanNA.HasValue && ((this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactName!=null && this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactName.IsEnabled)))
                {
                    // The identifier wraps the same ContactName wrapper that the span displays.
                    MVCViewElementNodeIdentifier nodeIdentifier=new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactName);
                    // Its Name equals the span's Id, so the model node and the element carry the
                    // same identifier.
                    nodeIdentifier.Name="spnContactName";
                    this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactName.NodeId=nodeIdentifier;
                }

                // EVENT CALLBACK - Begin Block "Initialize 'ContactName' element"
                // EVENT CALLBACK - End Block "Initialize 'ContactName' element"
            }
        }

        /// <summary>
        /// Initializes the 'ContactNameNull' control.
        /// </summary>
        public virtual void InitializeContactNameNullElement()
        {
            if (this._spnContactNameNull==null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, help
                // text and caption all show "-".
                StringValueWrapper tooltipAndCaption=new StringValueWrapper("-");
                MVCViewSpan viewElementInstance=new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnContactNameNull");
                viewElementInstance.Controller=this;
                viewElementInstance.Id="spnContactNameNull";
                // Unlike the ContactName span, Text here is a fixed "-" and is not bound to the
                // model; only visibility depends on ContactName.
                viewElementInstance.IsVisible=new DelegateValueWrapper<bool?>(()=>this.Model.CurrentAnnualPurchasingPlanNA.Value.ContactName.Value==null);
                viewElementInstance.ParentElement=this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2;
                viewElementInstance.HelpText=tooltipAndCaption;
                viewElementInstance.Title=tooltipAndCaption;
                viewElementInstance.Text=tooltipAndCaption;
                
                this._spnContactNameNull=viewElementInstance;
				
                // The check is on the runtime type of the assigned StringValueWrapper, so the
                // block runs only if that type is, or derives from, StringFormatValueWrapper.
                if(this._spnContactNameNull.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues=new List<object>();
                    StringFormatValueWrapper formattedValue=this._spnContactNameNull.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in formattedValue.Values)
                    {
                        // Entries are built the same way as for the ContactName span: empty Key,
                        // and an empty string for a missing value.
                        formatValues.Add(new { Key=string.Empty,Value=value.HasValue?value.Value:string.Empty});
                    }
                    this._spnContactNameNull.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
			

                // EVENT CALLBACK - Begin Block "Initialize 'ContactNameNull' element"
                // EVENT CALLBACK - End Block "Initialize 'ContactNameNull' element"
            }
        }

        /// <summary>
        /// Initializes the 'AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell3' control.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow0Cell3Element()
        {
            // A leaf cell with no child collection. It is only styled and sized, and holds no
            // content.
            if (this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3==null)
            {
                MVCViewTableCell viewElementInstance=new MVCViewTableCell(null);
                viewElementInstance.Controller=this;
                viewElementInstance.Id="fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell3";
                viewElementInstance.CssClass="Validation";
                // The "15%" string is parsed into a percentage Unit with value 15, not a pixel
                // width.
                viewElementInstance.Width=new System.Web.UI.WebControls.Unit("15%");
                // Reads the row-0 field at this moment, so the row must already be assigned or the
                // cell's ParentElement stays null.
                viewElementInstance.ParentElement=this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0;
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3=viewElementInstance;
                

                // EVENT CALLBACK - Begin Block "Initialize 'AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell3' element"
                // EVENT CALLBACK - End Block "Initialize 'AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow0_tdCell3' element"
            }
        }

        /// <summary>
        /// Initializes the 'AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1' control.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Element()
        {
            // Guards the whole row, including its cell collection, so cells are not added twice on
            // repeated calls.
            if (this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1==null)
            {
                MVCViewTableRow viewElementInstance=new MVCViewTableRow(null);
                viewElementInstance.Controller=this;
                viewElementInstance.Id="fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1";
                viewElementInstance.ParentElement=this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable;
                // The field is assigned before the cell initializers below run, because each cell
                // takes this field as its ParentElement.
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1=viewElementInstance;
                
                // The collection order follows the Add calls, giving cells 1, 2 and 3 from left to
                // right.
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1.Cells=new MVCViewTableCellCollection();
                    // If the cell was already built, its initializer returns early and the
                    // existing instance is added.
                    this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell1Element();
                    this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1.Cells.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1);
                    this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell2Element();
                    this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1.Cells.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2);
                    this.InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell3Element();
                    this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1.Cells.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3);

                // EVENT CALLBACK - Begin Block "Initialize 'AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1' element"
                // EVENT CALLBACK - End Block "Initialize 'AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1' element"
            }
        }

        /// <summary>
        /// Initializes the 'AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell1' control.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell1Element()
        {
            // Phone label cell; it holds a single label child.
            if (this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1==null)
            {
                MVCViewTableCell viewElementInstance=new MVCViewTableCell(null);
                viewElementInstance.Controller=this;
                viewElementInstance.Id="fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell1";
                viewElementInstance.CssClass="Label";
                viewElementInstance.ParentElement=this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1;
                // Stored before InitializeContactPhoneLabelElement runs, since the label reads
                // this field as its parent.
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1=viewElementInstance;
                
                // The child collection is created before anything is added, so the Add below
                // always has a collection to use.
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeContactPhoneLabelElement();
                    // Adds the field, not a local, so the label built or reused by the initializer
                    // above is the one attached.
                    this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1.ChildElements.Add(this._lblContactPhoneLabel);

                // EVENT CALLBACK - Begin Block "Initialize 'AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell1' element"
                // EVENT CALLBACK - End Block "Initialize 'AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell1' element"
            }
        }

        /// <summary>
        /// Initializes the 'ContactPhoneLabel' control.
        /// </summary>
        public virtual void InitializeContactPhoneLabelElement()
        {
            if (this._lblContactPhoneLabel==null)
            {
                // The trailing space in the caption is part of the text, separating the label from
                // the value in the next cell.
                StringValueWrapper tooltipAndCaption=new StringValueWrapper("Phone number: ");
                // The constructor receives a string key here, whereas value-bound elements such as
                // the ContactName span receive null.
                MVCViewLabel viewElementInstance=new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblContactPhoneLabel");
                viewElementInstance.Controller=this;
                viewElementInstance.Id="lblContactPhoneLabel";
                viewElementInstance.ParentElement=this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1;
                viewElementInstance.HelpText=tooltipAndCaption;
                viewElementInstance.Title=tooltipAndCaption;
                viewElementInstance.Text=tooltipAndCaption;
                
                this._lblContactPhoneLabel=viewElementInstance;
				
                // Same runtime-type test as for the other captions. A plain caption only gets the
                // attribute if its wrapper type derives from StringFormatValueWrapper.
                if(this._lblContactPhoneLabel.Text is StringFormatValueWrapper)
                {
                    List<object> formatValues=new List<object>();
                    StringFormatValueWrapper formattedValue=this._lblContactPhoneLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in formattedValue.Values)
                    {
                        formatValues.Add(new { Key=string.Empty,Value=value.HasValue?value.Value:string.Empty});
                    }
                    this._lblContactPhoneLabel.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
			

                // EVENT CALLBACK - Begin Block "Initialize 'ContactPhoneLabel' element"
                // EVENT CALLBACK - End Block "Initialize 'ContactPhoneLabel' element"
            }
        }

        /// <summary>
        /// Initializes the 'AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell2' control.
        /// </summary>
        public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell2Element()
        {
            // Phone value cell; it holds both the phone span and its null placeholder.
            if (this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2==null)
            {
                MVCViewTableCell viewElementInstance=new MVCViewTableCell(null);
                viewElementInstance.Controller=this;
                viewElementInstance.Id="fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell2";
                viewElementInstance.CssClass="Field";
                viewElementInstance.ParentElement=this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1;
                // Assigned before the two phone initializers so that their ParentElement points at
                // this cell.
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2=viewElementInstance;
                
                this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                    // The phone span is added before the placeholder, so the value comes first in
                    // the cell's child order.
                    this.InitializeContactPhoneElement();
                    this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2.ChildElements.Add(this._spnContactPhone);
                    // Both spans go into the same cell, mirroring the ContactName pair in the
                    // first row's second cell.
                    this.InitializeContactPhoneNullElement();
                    this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2.ChildElements.Add(this._spnContactPhoneNull);

                // EVENT CALLBACK - Begin Block "Initialize 'AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell2' element"
                // EVENT CALLBACK - End Block "Initialize 'AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell2' element"
            }
        }
    }
}
